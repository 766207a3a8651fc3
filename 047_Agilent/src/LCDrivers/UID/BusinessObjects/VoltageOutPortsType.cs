namespace Agilent.LCDrivers.UID.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using BO = Agilent.DriverBase.DriverBaseBO.BusinessObject;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    /// Represents voltage out settings.
    /// </summary>
    public sealed class VoltageOutPortsType : ConfigPart, IVoltageOutPortsType
    {
        /// <summary>
        /// Two independent flags. Each one is copied and stored separately, and neither affects the
        /// other.
        /// </summary>
        private bool m_voltageOut5VEnabledAtStart;
        private bool m_voltageOut24VEnabledAtStart;

        /// <summary>
        /// Creates a new instance of VoltageOutPortsType class.
        /// </summary>
        /// <param name="isInfrastructure">If true, represents an 
        /// infrastructure business object.</param>
        /// <param name="root">Parent business object.</param>
        /// <param name="defaultData">Model specific default data 
        /// used to initialize this business object.</param>
        public VoltageOutPortsType(bool isInfrastructure
            , LCConfigBaseType root
            , VoltageOutPortsType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets whether 5V voltage out is enabled or not when
        /// analytical subsystem starts?
        /// </summary>
        public bool VoltageOut5VEnabledAtStart
        {
            get
            {
                return m_voltageOut5VEnabledAtStart;
            }

            set
            {
                if (m_voltageOut5VEnabledAtStart != value)
                {
                    m_voltageOut5VEnabledAtStart = value;
                    OnPropertyChanged("VoltageOut5VEnabledAtStart");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether 24V voltage out is enabled or not when
        /// analytical subsystem starts?
        /// </summary>
        public bool VoltageOut24VEnabledAtStart
        {
            get
            {
                return m_voltageOut24VEnabledAtStart;
            }

            set
            {
                if (m_voltageOut24VEnabledAtStart != value)
                {
                    m_voltageOut24VEnabledAtStart = value;
                    OnPropertyChanged("VoltageOut24VEnabledAtStart");
                }
            }
        }

        #region Overrides

        /// <summary>
        /// Creates an instance of the serializer for this type.
        /// </summary>
        /// <returns>A new serializer</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.VoltageOutPortsType();
        }

        /// <summary>
        /// Copy from another business object of same type.
        /// </summary>
        /// <param name="src">Object to be copied from. (source)</param>
        /// <remarks>This method must be completely overridden in order
        /// to assure correct type.
        /// </remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws an InvalidCastException if src is of any other type.
            VoltageOutPortsType c = (VoltageOutPortsType)src;
            // Each flag is assigned through its property, so only a flag that actually changes
            // raises an event.
            VoltageOut5VEnabledAtStart = c.VoltageOut5VEnabledAtStart;
            VoltageOut24VEnabledAtStart = c.VoltageOut24VEnabledAtStart;
        }

        /// <summary>
        /// Copy properties from serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.VoltageOutPortsType ser = (Serializer.VoltageOutPortsType)serObj;

            // Each flag is read through FromSerBool before it is assigned, so what happens with a
            // missing stored value is decided by that helper.
            VoltageOut5VEnabledAtStart
                = BO.FromSerBool(ser.VoltageOut5VEnabledAtStart);

            VoltageOut24VEnabledAtStart
                = BO.FromSerBool(ser.VoltageOut24VEnabledAtStart);
        }

        /// <summary>
        /// Copies properties to the serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.VoltageOutPortsType ser
                = (Serializer.VoltageOutPortsType)serObj;

            // The flags are written directly as bools, without a ToSer helper, unlike the string
            // settings.
            ser.VoltageOut5VEnabledAtStart = VoltageOut5VEnabledAtStart;
            ser.VoltageOut24VEnabledAtStart = VoltageOut24VEnabledAtStart;
        }

        #endregion // Overrides
    }
}
