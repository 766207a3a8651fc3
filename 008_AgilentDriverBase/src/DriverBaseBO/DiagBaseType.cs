using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// The base class for the business object DiagBaseType.
    /// </summary>
    /// <remarks>
    /// This is the place where you find all the additional methods for the business object class.
    /// </remarks>
    public abstract class DiagBaseType : DiagPart, IDiag 
    {
        private readonly ConfigBaseType m_Configuration;
        private bool m_methodChangeExpected;

        /// <summary>
        /// Root is null here, so Root returns this instance. With no default data the instance
        /// counts as infrastructure data.
        /// </summary>
        public DiagBaseType(ConfigBaseType configuration)
            : base(null)
        {
            m_Configuration = configuration;
        }

        /// <summary>
        /// The same as the other constructor, but the given default data makes this a data instance
        /// instead of infrastructure data.
        /// </summary>
        public DiagBaseType(ConfigBaseType configuration, DiagBaseType defaultData)
            : base(null, defaultData)
        {
            m_Configuration = configuration;
        }

        /// <summary>
        /// The property MethodChangeExpected signals that a method change is coming soon,
        /// so some settings (like timetable settings) should not be checked against capability limits.
        /// </summary>
        public bool MethodChangeExpected
        {
            get { return m_methodChangeExpected; }
            set
            {
                // Change notification is raised only when the value actually changes.
                if (value != m_methodChangeExpected)
                {
                    m_methodChangeExpected = value;
                    OnPropertyChanged("MethodChangeExpected");
                }
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MethodChangeExpected = ((DiagBaseType)src).MethodChangeExpected;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serialized value goes through FromSerBool before it is assigned.
            MethodChangeExpected = FromSerBool(((Serializer.DiagBaseType)serObj).MethodChangeExpected);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.DiagBaseType)serObj).MethodChangeExpected = MethodChangeExpected;
        }

        /// <summary>
        /// The property Configuration is used internally to link this business object with its
        /// related configuration business object.
        /// </summary>
        /// <remarks>
        /// The property is read-only in all derived classes of the business object hierarchy.
        /// </remarks>
        public ConfigBaseType Configuration
        {
            get { return m_Configuration; }
        }

        /// <summary>
        /// The property Configuration is used internally to link this business object with its
        /// related configuration business object.
        /// </summary>
        /// <remarks>
        /// The property is read-only in all derived classes of the business object hierarchy.
        /// </remarks>
        IConfiguration IDiag.Configuration
        {
            get { return Configuration; }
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
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new DiagBaseType Default
        {
            get { return (DiagBaseType)base.Default; }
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
        IDiag IDiag.Default
        {
            get { return Default; }
        }

    }
}
