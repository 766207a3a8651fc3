using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// The base class for the business object HCNormDiagType.
    /// </summary>
    /// <remarks>
    /// This is the place where you find all the additional methods for the business object class.
    /// </remarks>
    public abstract class DiagPart : BusinessObjectWithUnits, IDiagPart
    {
        readonly DiagPart m_default;
        readonly DiagBaseType m_root;

        /// <summary>
        /// Without default data the instance counts as infrastructure data. See
        /// ContainsInfrastructureData.
        /// </summary>
        protected DiagPart(DiagBaseType root)
        {
            m_root = root;
            m_default = null;
        }

        protected DiagPart(DiagBaseType root, DiagPart defaultData)
        {
            m_root = root;
            m_default = defaultData;
        }

        protected override IConfiguration GetConfiguration()
        {
            return Root.Configuration;
        }

        /// <summary>
        /// The property Default contains the default data values 
        /// which are read initially from the diag.chemstation_diag.xml.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This property is usually null for all "*data" instances.
        /// </para>
        /// </remarks>
        public DiagPart Default
        {
            get { return m_default; }
        }

        /// <summary>
        /// The property Root is used to give access to the root object
        /// of the complete business object.
        /// </summary>
        /// <remarks>
        /// The property is read-only in all derived classes of the business object hierarchy.
        /// </remarks>
        public DiagBaseType Root
        {
            get
            {
                // A null root means this instance is the root. The cast succeeds only when this
                // object is a DiagBaseType.
                return m_root ?? (DiagBaseType)this;
            }
        }

        protected bool ContainsInfrastructureData
        {
            // An instance with no default object is treated as infrastructure data. The only test
            // is whether a default was given.
            get { return (m_default == null); }
        }

        /// <summary>
        /// The property Default contains the default data values
        /// which are read initially from the diag.chemstation_diag.xml.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This property is usually null for all "*data" instances.
        /// </para>
        /// </remarks>
        IDiagPart IDiagPart.Default
        {
            get { return Default; }
        }

        /// <summary>
        /// The property Root is used to give access to the root object
        /// of the complete business object.
        /// </summary>
        /// <remarks>
        /// The property is read-only in all derived classes of the business object hierarchy.
        /// </remarks>
        IDiag IDiagPart.Root
        {
            get { return Root; }
        }

        /// <summary>
        /// The property Default contains the default data values
        /// which are read initially from the diag.chemstation_diag.xml.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This property is usually null for all "*data" instances.
        /// </para>
        /// </remarks>
        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get { return Default; }
        }
    }
}
