/*
 * Forms the top-level UID status: it owns three nested status parts, a test-signal flag and three
 * optional string settings, and registers the parts with the base. Every setter raises a change
 * notification only on a real change. The OnPropertyChanged override chains a second notification
 * for each string's derived Specified flag. Copying from another instance or from the serializer
 * refreshes the nested parts in place rather than replacing them, while copying to the serializer
 * builds new serializer objects for them.
 */
using System.Linq;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    #region Class StatusType
    public sealed
      class UIDStatus
        : LCStatusBaseType
        , IUIDStatus
    {
        #region fields

        private bool m_analogOutTestSignalEnabled;

        /// <summary>
        /// Assigned only in the constructors and never replaced; the public getters hand out these
        /// same instances.
        /// </summary>
        private ExtContactStatesType m_extContactStates;

        private AnalogInStatusType m_analogInStatus;

        private VoltageOutPortsStatusType m_voltageOutPortsStatus;

        private string m_gPIORemoteLockingPartner;

        private string m_voltageOutRemoteLockingPartner;

        private string m_eRIMode;

        #endregion

        /// <summary>
        /// The nested parts are created after the base constructor has run, and each receives this
        /// as its root. AnalogInStatusType reads Root.Configuration in its own constructor, so that
        /// configuration must be a UIDConfig by this point.
        /// </summary>
        public UIDStatus(UIDConfig config)
            : base(config)
        {
            // initialize fields
            m_extContactStates = new ExtContactStatesType(this);
            m_analogInStatus = new AnalogInStatusType(this);
            m_voltageOutPortsStatus = new VoltageOutPortsStatusType(this);

            // register nested objects
            RegisterNestedObject(m_extContactStates);
            RegisterNestedObject(m_analogInStatus);
            RegisterNestedObject(m_voltageOutPortsStatus);
        }

        /// <summary>
        /// defaultValue must not be null. Each of its nested parts is passed as the default for the
        /// matching new part, so a null defaultValue throws NullReferenceException here.
        /// </summary>
        public UIDStatus(UIDConfig config, UIDStatus defaultValue)
            : base(config, defaultValue)
        {
            // initialize fields
            m_extContactStates = new ExtContactStatesType(this, defaultValue.ExtContactStates);
            m_analogInStatus = new AnalogInStatusType(this, defaultValue.AnalogInStatus);
            m_voltageOutPortsStatus = new VoltageOutPortsStatusType(this, defaultValue.VoltageOutPortsStatus);

            // register nested objects
            this.RegisterNestedObject(m_extContactStates);
            this.RegisterNestedObject(m_analogInStatus);
            this.RegisterNestedObject(m_voltageOutPortsStatus);
        }

        public bool AnalogOutTestSignalEnabled
        {
            get
            {
                return m_analogOutTestSignalEnabled;
            }
            set
            {
                if (m_analogOutTestSignalEnabled != value)
                {
                    m_analogOutTestSignalEnabled = value;
                    OnPropertyChanged("AnalogOutTestSignalEnabled");
                }
            }
        }

        public ExtContactStatesType ExtContactStates
        {
            get
            {
                return m_extContactStates;
            }
        }

        /// <summary>
        /// The explicit interface members return the same instances as the public properties, typed
        /// only as the interfaces.
        /// </summary>
        IExtContactStates IUIDStatus.ExtContactStates
        {
            get
            {
                return this.ExtContactStates;
            }
        }

        public AnalogInStatusType AnalogInStatus
        {
            get
            {
                return m_analogInStatus;
            }
        }

        IAnalogInStatusType IUIDStatus.AnalogInStatus
        {
            get
            {
                return this.AnalogInStatus;
            }
        }

        public VoltageOutPortsStatusType VoltageOutPortsStatus
        {
            get
            {
                return m_voltageOutPortsStatus;
            }
        }

        IVoltageOutPortsStatus IUIDStatus.VoltageOutPortsStatus
        {
            get
            {
                return this.VoltageOutPortsStatus;
            }
        }

        public string GPIORemoteLockingPartner
        {
            get
            {
                return m_gPIORemoteLockingPartner;
            }
            set
            {
                if (m_gPIORemoteLockingPartner != value)
                {
                    m_gPIORemoteLockingPartner = value;
                    OnPropertyChanged("GPIORemoteLockingPartner");
                }
            }
        }

        public bool GPIORemoteLockingPartnerSpecified
        {
            get
            {
                // False for both null and empty. Setting "" over null still raises the change
                // events, but the flag stays false.
                return !string.IsNullOrEmpty(GPIORemoteLockingPartner);
            }
        }

        public string VoltageOutRemoteLockingPartner
        {
            get
            {
                return m_voltageOutRemoteLockingPartner;
            }
            set
            {
                if (m_voltageOutRemoteLockingPartner != value)
                {
                    m_voltageOutRemoteLockingPartner = value;
                    OnPropertyChanged("VoltageOutRemoteLockingPartner");
                }
            }
        }

        public bool VoltageOutRemoteLockingPartnerSpecified
        {
            get
            {
                return !string.IsNullOrEmpty(VoltageOutRemoteLockingPartner);
            }
        }

        public string ERIMode
        {
            get
            {
                return m_eRIMode;
            }
            set
            {
                if (m_eRIMode != value)
                {
                    m_eRIMode = value;
                    OnPropertyChanged("ERIMode");
                }
            }
        }

        public bool ERIModeSpecified
        {
            get
            {
                return !string.IsNullOrEmpty(ERIMode);
            }
        }

        /// <summary>
        /// Runs the base notification first, then a second notification for the matching Specified
        /// flag. That nested call passes through this override again, but its name matches no case,
        /// so the chain stops after one extra event. Example: setting ERIMode from null to "x"
        /// raises ERIMode, then ERIModeSpecified.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "GPIORemoteLockingPartner":
                    OnPropertyChanged("GPIORemoteLockingPartnerSpecified");
                    break;
                case "VoltageOutRemoteLockingPartner":
                    OnPropertyChanged("VoltageOutRemoteLockingPartnerSpecified");
                    break;
                case "ERIMode":
                    OnPropertyChanged("ERIModeSpecified");
                    break;
            }
        }

        #region Serializer
        protected override object CreateSerializerObject()
        {
            return new Serializer.UIDStatus();
        }

        /// <summary>
        /// Copy object value from another instance
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException when src is not a UIDStatus.
            var bObj = (UIDStatus)src;
            AnalogOutTestSignalEnabled = bObj.AnalogOutTestSignalEnabled;
            // The nested parts are copied into the existing instances rather than replaced, so the
            // registered objects and any handlers on them stay attached.
            ExtContactStates.CopyFrom(bObj.ExtContactStates);
            AnalogInStatus.CopyFrom(bObj.AnalogInStatus);
            VoltageOutPortsStatus.CopyFrom(bObj.VoltageOutPortsStatus);
            GPIORemoteLockingPartner = bObj.GPIORemoteLockingPartner;
            VoltageOutRemoteLockingPartner = bObj.VoltageOutRemoteLockingPartner;
            ERIMode = bObj.ERIMode;
        }

        /// <summary>
        /// copy object value from serializer type
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var bObj = (Serializer.UIDStatus)serObj;
            AnalogOutTestSignalEnabled = BusinessObject .FromSerBool(bObj.AnalogOutTestSignalEnabled);
            // FromSerObject is given the existing nested part as its target, so this path keeps
            // the same instances, just as OnCopyFrom does.
            BusinessObject.FromSerObject(ExtContactStates, bObj.ExtContactStates);
            BusinessObject.FromSerObject(AnalogInStatus, bObj.AnalogInStatus);
            BusinessObject.FromSerObject(VoltageOutPortsStatus, bObj.VoltageOutPortsStatus);
            GPIORemoteLockingPartner = BusinessObject.FromSerString(bObj.GPIORemoteLockingPartner);
            VoltageOutRemoteLockingPartner = BusinessObject.FromSerString(bObj.VoltageOutRemoteLockingPartner);
            ERIMode = BusinessObject.FromSerString(bObj.ERIMode);
        }

        /// <summary>
        /// Copy object value to serializer type
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var bObj = (Serializer.UIDStatus)serObj;
            bObj.AnalogOutTestSignalEnabled = AnalogOutTestSignalEnabled;
            // Each nested part becomes a new serializer object. The generic argument must match
            // the type that part casts to in its own OnCopyToSerializer.
            bObj.ExtContactStates = BusinessObject.ToSerObject<Serializer.UIDStatusExtContactStates>(ExtContactStates);
            bObj.AnalogInStatus = BusinessObject.ToSerObject<Serializer.AnalogInStatusType>(AnalogInStatus);
            bObj.VoltageOutPortsStatus = BusinessObject.ToSerObject<Serializer.VoltageOutPortsStatusType>(VoltageOutPortsStatus);
            // The strings pass through ToSerString, the counterpart of the FromSerString calls
            // used when reading back.
            bObj.GPIORemoteLockingPartner = BusinessObject.ToSerString(GPIORemoteLockingPartner);
            bObj.VoltageOutRemoteLockingPartner = BusinessObject.ToSerString(VoltageOutRemoteLockingPartner);
            bObj.ERIMode = BusinessObject.ToSerString(ERIMode);
        }
        #endregion
    }
    #endregion
}
