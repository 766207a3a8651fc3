/*
 * Root object of the status tree. It passes a null root to StatusPart, so Root resolves to this
 * object, and it holds the configuration that StatusPart.GetConfiguration reads through Root.
 */
using System.Xml.Serialization;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class StatusBaseType : StatusPart, IStatus
	{

		#region Properties
		
		private readonly ConfigBaseType	m_Configuration;
		#endregion
		
		#region Constructors

		/// <summary>
		/// A null root makes this object its own Root. Parts built with this object as root get
		/// their configuration here.
		/// </summary>
		public StatusBaseType(ConfigBaseType configuration) : base(null)
		{
			m_Configuration = configuration;
		}

		
		public StatusBaseType(ConfigBaseType configuration, StatusBaseType defaultData) :
			base(null, defaultData)
		{
			m_Configuration = configuration;
		}
		#endregion

		#region Public Accessors

        public ConfigBaseType Configuration
		{
			get
			{
				return m_Configuration;
			}
		}
		#endregion

        #region IStatus Member

        IConfiguration IStatus.Configuration
        {
            get { return Configuration;}
        }

        #endregion

        #region covariant implementation of interface members

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new StatusBaseType Default
        {
            get { return (StatusBaseType)base.Default; }
        }

        #endregion

        #region IStatus Members


        IStatus IStatus.Default
        {
            get { return Default; }
        }

        #endregion

    }
}
