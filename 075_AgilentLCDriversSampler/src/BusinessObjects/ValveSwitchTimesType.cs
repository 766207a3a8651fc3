/*
 * Holds one valve switch time: an enabled flag, a time value, and unit, format-string and
 * input-mask strings. SwitchTimeSpecified is a read-only mirror of the enabled flag. Setters raise
 * OnPropertyChanged only on a real change, and the override also raises SwitchTimeSpecified
 * whenever the enabled flag changes, so listeners of either name stay in step. Copying between
 * instances moves the flag and the time. Reading from the serializer sets the flag first, then
 * converts the time through FromSerDouble, whose arguments depend on ContainsInfrastructureData.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;
    
    
    public sealed class ValveSwitchTimesType : Agilent.DriverBase.DriverBaseBO.MethodPart, IValveSwitchTimes {
        private bool m_switchTimeEnabled;
        
        private double m_switchTime;
        
        private string m_switchTimeUnit;
        
        private string m_switchTimeFormatString;
        
        private string m_switchTimeInputMask;
        
        /// <summary>
        /// Builds a part with the given root and DataType. The flag starts false and the time
        /// starts at 0.0.
        /// </summary>
        internal ValveSwitchTimesType(SamplerMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) : 
                base(root, type) {
        }
        
        internal ValveSwitchTimesType(SamplerMethod root, ValveSwitchTimesType lower, ValveSwitchTimesType upper, ValveSwitchTimesType fullDefault, ValveSwitchTimesType defaultData) : 
                base(root, lower, upper, fullDefault, defaultData) {
        }
        
        public bool SwitchTimeEnabled {
            get {
                return this.m_switchTimeEnabled;
            }
            set {
                if ((this.m_switchTimeEnabled != value)) {
                    this.m_switchTimeEnabled = value;
                    this.OnPropertyChanged("SwitchTimeEnabled");
                }
            }
        }
        
        public double SwitchTime {
            get {
                return this.m_switchTime;
            }
            set {
                if ((this.m_switchTime != value)) {
                    this.m_switchTime = value;
                    this.OnPropertyChanged("SwitchTime");
                }
            }
        }
        
        /// <summary>
        /// Has no field of its own; it returns SwitchTimeEnabled, so it is true exactly when the
        /// time is enabled. OnCopyToSerializer writes it as the serializer's Specified flag.
        /// </summary>
        public bool SwitchTimeSpecified {
            get {
                return this.SwitchTimeEnabled;
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string SwitchTime_Unit {
            get {
                return this.m_switchTimeUnit;
            }
            set {
                if ((this.m_switchTimeUnit != value)) {
                    this.m_switchTimeUnit = value;
                    this.OnPropertyChanged("SwitchTime_Unit");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string SwitchTime_FormatString {
            get {
                return this.m_switchTimeFormatString;
            }
            set {
                if ((this.m_switchTimeFormatString != value)) {
                    this.m_switchTimeFormatString = value;
                    this.OnPropertyChanged("SwitchTime_FormatString");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string SwitchTime_InputMask {
            get {
                return this.m_switchTimeInputMask;
            }
            set {
                if ((this.m_switchTimeInputMask != value)) {
                    this.m_switchTimeInputMask = value;
                    this.OnPropertyChanged("SwitchTime_InputMask");
                }
            }
        }
        
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            // Example: setting SwitchTimeEnabled from false to true calls this method with
            // "SwitchTimeEnabled", which calls it again with "SwitchTimeSpecified". That second
            // name fails the check, so the chain stops after two notifications.
            if ((propertyName == "SwitchTimeEnabled")) {
                this.OnPropertyChanged("SwitchTimeSpecified");
            }
        }
        
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType();
        }
        
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            // src must be a ValveSwitchTimesType, or the cast throws. The metadata strings are not
            // copied.
            this.SwitchTimeEnabled = ((ValveSwitchTimesType)(src)).SwitchTimeEnabled;
            this.SwitchTime = ((ValveSwitchTimesType)(src)).SwitchTime;
        }
        
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // The flag must be read first, because the else branch passes
            // this.SwitchTimeSpecified, which is just SwitchTimeEnabled. Reading the time earlier
            // would use the flag from before this copy.
            this.SwitchTimeEnabled = ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)(serObj)).SwitchTimeEnabled;
            // With infrastructure data, the time depends only on the serializer's SwitchTime and
            // SwitchTimeSpecified. Otherwise FromSerDouble also receives the full-default part's
            // SwitchTime and this part's own Specified flag.
            if (this.ContainsInfrastructureData) {
                this.SwitchTime = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)(serObj)).SwitchTime, ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)(serObj)).SwitchTimeSpecified);
            }
            else {
                // FullDefault must be a ValveSwitchTimesType for the cast to succeed; a null
                // FullDefault throws NullReferenceException on .SwitchTime before FromSerDouble
                // runs.
                this.SwitchTime = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)(serObj)).SwitchTime, ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)(serObj)).SwitchTimeSpecified, ((ValveSwitchTimesType)(this.FullDefault)).SwitchTime, this.SwitchTimeSpecified);
            }
        }
        
        protected override void OnCopyToSerializer(object serObj) {
            // Specified is written from the enabled flag. A disabled time therefore still sends
            // its SwitchTime value, but with Specified false.
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)(serObj)).SwitchTimeEnabled = this.SwitchTimeEnabled;
            ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)(serObj)).SwitchTimeSpecified = this.SwitchTimeSpecified;
            ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)(serObj)).SwitchTime = this.SwitchTime;
        }
    }
}
