/*
 * Abstract base for status objects. It keeps a root status object and an optional default object.
 * When no root is given, Root returns this object cast to StatusBaseType, so a part built that way
 * must itself be a StatusBaseType. GetConfiguration always reads the configuration from Root.
 * ContainsInfrastructureData reports whether no default object was supplied.
 */
using System.Xml.Serialization;

namespace Agilent.DriverBase.DriverBaseBO
{
	public abstract class StatusPart : BusinessObjectWithUnits, IStatusPart
	{
		#region Properties
		
		private readonly StatusPart	m_default;
		private readonly StatusBaseType	m_root;

		#endregion

		#region Constructors
        
		// Constructor for creation the whole defaultdata
        protected StatusPart(StatusBaseType root)
		{
			m_root		= root;
			m_default	= null;
		}


		// Constructor for creation of defaultdata for lower or upper limit
		protected StatusPart(StatusBaseType root, StatusPart defaultData)
		{
			m_root		= root;
			m_default	= defaultData;
		}


		#endregion

        #region BusinessObjectWithUnits overrides

        protected override IConfiguration GetConfiguration()
        {
            // Parts reach their configuration only through Root, so the root's configuration
            // covers the whole tree.
            return Root.Configuration;
        }

        #endregion

		#region Public Accessors

        public StatusPart Default
		{
			get
			{
				return m_default;
			}
		}

        public StatusBaseType Root
		{
			get
			{
				if (m_root == null)
				{
					// The cast throws InvalidCastException if a part that is not a StatusBaseType
					// was built with a null root.
					return (StatusBaseType)this;
				}
				return m_root;
			}
		}
		#endregion
  
  
		#region  Helpers

		protected bool ContainsInfrastructureData
		{
			get
			{
				// True only for parts built with the single-argument constructor or with a null
				// default.
				return (m_default == null);
			}
		}

		#endregion  

        #region IStatusPart Members

        IStatusPart IStatusPart.Default
        {
            get { return Default; }
        }

        IStatus IStatusPart.Root
        {
            get { return Root; }
        }

        #endregion

        #region IBusinessObjectWithDefault Member

        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get
            {
                return Default;
            }
        }

        #endregion


    }
}
