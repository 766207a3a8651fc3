/*
 * Root status object for the device. It holds the analog-output test-signal flag, three nested
 * status parts (external contact states, analog input and voltage output ports), two remote
 * locking partner names and an ERI mode string. Both constructors build the three parts with this
 * instance as their root and register them as nested objects; the second constructor seeds each
 * part from the matching part of a default status. Each string property has a read-only Specified
 * companion that is true when the string is non-empty, and OnPropertyChanged raises the
 * companion's change whenever its string changes. The copy and serializer methods fill the
 * existing nested parts instead of replacing them.
 */
namespace Agilent.LCDrivers.UID.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    public sealed class UIDStatus : LCStatusBaseType, IUIDStatus
    {
        #region Private fields ------------------------------

        private bool m_analogOutTestSignalEnabled;
        /// <summary>
        /// The three nested parts are assigned only in the constructors and exposed through
        /// get-only properties, so their references stay fixed for the life of this object.
        /// </summary>
        private ExtContactStatesType m_extContactStates;
        private AnalogInStatusType m_analogInStatus;
        private VoltageOutPortsStatusType m_voltageOutPortsStatus;
        
        private string m_gPIORemoteLockingPartner;
        private string m_voltageOutRemoteLockingPartner;
        
        /// <summary>
        /// Kept as a plain string; no enum conversion happens in this class.
        /// </summary>
        private string m_eRIMode;

        #endregion Private fields ---------------------------
        #region Constructors --------------------------
        
        /// <summary>
        /// The parts are created before they are registered. The parameter is typed UIDConfig,
        /// matching the cast that AnalogInStatusType applies to Root.Configuration.
        /// </summary>
        public UIDStatus(UIDConfig config) : base(config)
        {
            // Init of children so they are not null:
            this.m_extContactStates = new ExtContactStatesType(this);
            this.m_analogInStatus = new AnalogInStatusType(this);
            this.m_voltageOutPortsStatus = new VoltageOutPortsStatusType(this);
            
            // Register them as a nested part so they are notified of changes
            // of the root status:
            this.RegisterNestedObject(this.m_extContactStates);
            this.RegisterNestedObject(this.m_analogInStatus);
            this.RegisterNestedObject(this.m_voltageOutPortsStatus);
        }
        
        /// <summary>
        /// defaultValue is dereferenced for each part, so passing null throws
        /// NullReferenceException.
        /// </summary>
        public UIDStatus(UIDConfig config, UIDStatus defaultValue) : base(config, defaultValue)
        {
            // Init of children so they are not null:
            this.m_extContactStates = new ExtContactStatesType(this, defaultValue.ExtContactStates);
            this.m_analogInStatus = new AnalogInStatusType(this, defaultValue.AnalogInStatus);
            this.m_voltageOutPortsStatus = new VoltageOutPortsStatusType(this, defaultValue.VoltageOutPortsStatus);

            // Register them as a nested part so they are notified of changes
            // of the root status:
            this.RegisterNestedObject(this.m_extContactStates);
            this.RegisterNestedObject(this.m_analogInStatus);
            this.RegisterNestedObject(this.m_voltageOutPortsStatus);
        }
        #endregion Constructors -----------------------
        #region Public properties ----------------------------

        public bool AnalogOutTestSignalEnabled
        {
            get
            {
                return m_analogOutTestSignalEnabled;
            }

            set
            {
                // Assigning the current value raises nothing.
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

        // bo.interface implementation
        IExtContactStates IUIDStatus.ExtContactStates
        { get { return ExtContactStates; } }

        public AnalogInStatusType AnalogInStatus
        {
            get
            {
                return m_analogInStatus;
            }
        }

        // bo.interface implementation
        IAnalogInStatusType IUIDStatus.AnalogInStatus
        { get { return AnalogInStatus; } }

        public VoltageOutPortsStatusType VoltageOutPortsStatus
        {
            get
            {
                return m_voltageOutPortsStatus;
            }
        }

        // bo.interface implementation
        IVoltageOutPortsStatus IUIDStatus.VoltageOutPortsStatus
        { get { return VoltageOutPortsStatus; } }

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

        /// <summary>
        /// Derived from the field, with no setter; for example null or "" gives false, and "X"
        /// gives true.
        /// </summary>
        public bool GPIORemoteLockingPartnerSpecified
        {
            get
            {
                return ! (string.IsNullOrEmpty(m_gPIORemoteLockingPartner));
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
                return ! (string.IsNullOrEmpty(m_voltageOutRemoteLockingPartner));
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
                return ! (string.IsNullOrEmpty(m_eRIMode));
            }
        }

        #endregion Public properties -------------------------
		

        /// <summary>
        /// The base notification is raised first, then the matching companion. The companion names
        /// match no case, so the recursive call stops after one level. For example, setting ERIMode
        /// from null to "X" raises "ERIMode" and then "ERIModeSpecified". Changes inside the nested
        /// parts go through their own OnPropertyChanged, not this one.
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
        
        
        protected override object CreateSerializerObject()
        {
            return new Serializer.UIDStatus();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if src is not a UIDStatus. Nested parts are filled
        /// through their own CopyFrom rather than replaced, so registrations and any references
        /// held to them stay valid. Each scalar assignment goes through its setter and notifies
        /// only on a real change.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            
            var specificSrc = (UIDStatus)src;
            this.AnalogOutTestSignalEnabled = specificSrc.AnalogOutTestSignalEnabled;
            this.ExtContactStates.CopyFrom(specificSrc.ExtContactStates);
            this.AnalogInStatus.CopyFrom(specificSrc.AnalogInStatus);
            this.VoltageOutPortsStatus.CopyFrom(specificSrc.VoltageOutPortsStatus);
            this.GPIORemoteLockingPartner = specificSrc.GPIORemoteLockingPartner;
            this.VoltageOutRemoteLockingPartner = specificSrc.VoltageOutRemoteLockingPartner;
            this.ERIMode = specificSrc.ERIMode;
        }
        
        /// <summary>
        /// FromSerObject writes into the existing part instances. String members pass through
        /// FromSerString, and the setters then fire the Specified notifications as needed.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) 
        {
            base.OnCopyFromSerializer(serObj);
    
            Serializer.UIDStatus specificSerObj = (Serializer.UIDStatus)serObj;
            this.AnalogOutTestSignalEnabled = FromSerBool(specificSerObj.AnalogOutTestSignalEnabled);
            FromSerObject(this.ExtContactStates, specificSerObj.ExtContactStates);
            FromSerObject(this.AnalogInStatus, specificSerObj.AnalogInStatus);
            FromSerObject(this.VoltageOutPortsStatus, specificSerObj.VoltageOutPortsStatus);
            this.GPIORemoteLockingPartner = FromSerString(specificSerObj.GPIORemoteLockingPartner);
            this.VoltageOutRemoteLockingPartner = FromSerString(specificSerObj.VoltageOutRemoteLockingPartner);
            this.ERIMode = FromSerString(specificSerObj.ERIMode);
        }
        
        /// <summary>
        /// Each nested part is turned into a new serializer object of its own generated type by
        /// ToSerObject. The string fields pass through ToSerString before being stored.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) 
        {
            base.OnCopyToSerializer(serObj);
            
            Serializer.UIDStatus specificSerObj = (Serializer.UIDStatus)serObj;
            specificSerObj.AnalogOutTestSignalEnabled = this.AnalogOutTestSignalEnabled;
            specificSerObj.ExtContactStates = this.ToSerObject<global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates>(this.ExtContactStates);
            specificSerObj.AnalogInStatus = this.ToSerObject<global::Agilent.LCDrivers.UID.Serializer.AnalogInStatusType>(this.AnalogInStatus);
            specificSerObj.VoltageOutPortsStatus = this.ToSerObject<global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsStatusType>(this.VoltageOutPortsStatus);
            specificSerObj.GPIORemoteLockingPartner = ToSerString(this.GPIORemoteLockingPartner);
            specificSerObj.VoltageOutRemoteLockingPartner = ToSerString(this.VoltageOutRemoteLockingPartner);
            specificSerObj.ERIMode = ToSerString(this.ERIMode);
        }

        
        
        
    }
}
