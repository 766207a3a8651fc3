/*
 * Holds a sampler method part's plug settings: an enabled flag, a volume, a source and a position,
 * plus unit, format-string and input-mask strings for the volume. It moves the first four values
 * between instances and a matching serializer object. Each setter stores a value and calls
 * OnPropertyChanged only when the value differs, so assigning an equal value raises nothing. The
 * copy and serializer overrides assign through those setters, so a copy reports only the
 * properties that actually change. The three volume metadata strings are not touched by these
 * overrides and keep whatever was set on this instance.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;
    
    
    public sealed class PlugModeType : Agilent.DriverBase.DriverBaseBO.MethodPart, IPlugMode {
        private bool m_plugEnabled;
        
        private double m_plugvolume;
        
        private string m_plugSource;
        
        private string m_plugPosition;
        
        private string m_plugvolumeUnit;
        
        private string m_plugvolumeFormatString;
        
        private string m_plugvolumeInputMask;
        
        /// <summary>
        /// Builds a part tied to the given SamplerMethod root and DataType. Every field starts at
        /// its language default (false, 0.0, null) until it is set or copied.
        /// </summary>
        internal PlugModeType(SamplerMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) : 
                base(root, type) {
        }
        
        /// <summary>
        /// Passes the root and the lower, upper, full-default and default instances straight to the
        /// MethodPart constructor. No field in this class is read from them here.
        /// </summary>
        internal PlugModeType(SamplerMethod root, PlugModeType lower, PlugModeType upper, PlugModeType fullDefault, PlugModeType defaultData) : 
                base(root, lower, upper, fullDefault, defaultData) {
        }
        
        public bool PlugEnabled {
            get {
                return this.m_plugEnabled;
            }
            set {
                if ((this.m_plugEnabled != value)) {
                    this.m_plugEnabled = value;
                    this.OnPropertyChanged("PlugEnabled");
                }
            }
        }
        
        public double Plugvolume {
            get {
                return this.m_plugvolume;
            }
            set {
                // Uses != on double, so NaN is never equal to itself and assigning NaN raises a
                // change every time, while 0.0 and -0.0 compare equal and raise nothing.
                if ((this.m_plugvolume != value)) {
                    this.m_plugvolume = value;
                    this.OnPropertyChanged("Plugvolume");
                }
            }
        }
        
        public string PlugSource {
            get {
                return this.m_plugSource;
            }
            set {
                // String != compares by content, so assigning an equal but distinct string raises
                // nothing, while going from null to any non-null value does raise a change.
                if ((this.m_plugSource != value)) {
                    this.m_plugSource = value;
                    this.OnPropertyChanged("PlugSource");
                }
            }
        }
        
        public string PlugPosition {
            get {
                return this.m_plugPosition;
            }
            set {
                if ((this.m_plugPosition != value)) {
                    this.m_plugPosition = value;
                    this.OnPropertyChanged("PlugPosition");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string Plugvolume_Unit {
            get {
                return this.m_plugvolumeUnit;
            }
            set {
                if ((this.m_plugvolumeUnit != value)) {
                    this.m_plugvolumeUnit = value;
                    this.OnPropertyChanged("Plugvolume_Unit");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string Plugvolume_FormatString {
            get {
                return this.m_plugvolumeFormatString;
            }
            set {
                if ((this.m_plugvolumeFormatString != value)) {
                    this.m_plugvolumeFormatString = value;
                    this.OnPropertyChanged("Plugvolume_FormatString");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string Plugvolume_InputMask {
            get {
                return this.m_plugvolumeInputMask;
            }
            set {
                if ((this.m_plugvolumeInputMask != value)) {
                    this.m_plugvolumeInputMask = value;
                    this.OnPropertyChanged("Plugvolume_InputMask");
                }
            }
        }
        
        /// <summary>
        /// Returns a new serializer-side PlugModeType, the type that OnCopyToSerializer and
        /// OnCopyFromSerializer cast their argument to. It has the same name as this class but
        /// lives in the Serializer namespace.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.PlugModeType();
        }
        
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            // src must be a PlugModeType, or the cast throws InvalidCastException. Because each
            // value goes through its setter, only values that differ from the current ones raise
            // OnPropertyChanged.
            this.PlugEnabled = ((PlugModeType)(src)).PlugEnabled;
            this.Plugvolume = ((PlugModeType)(src)).Plugvolume;
            this.PlugSource = ((PlugModeType)(src)).PlugSource;
            this.PlugPosition = ((PlugModeType)(src)).PlugPosition;
        }
        
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // Reads the four values as stored, with no default or Specified handling (unlike the
            // double reading in ValveSwitchTimesType). A null PlugSource or PlugPosition is kept
            // as null.
            this.PlugEnabled = ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)(serObj)).PlugEnabled;
            this.Plugvolume = ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)(serObj)).Plugvolume;
            this.PlugSource = ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)(serObj)).PlugSource;
            this.PlugPosition = ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)(serObj)).PlugPosition;
        }
        
        protected override void OnCopyToSerializer(object serObj) {
            // Writes the same four values back after the base step. serObj must be the
            // Sampler.Serializer.PlugModeType, or the casts throw.
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)(serObj)).PlugEnabled = this.PlugEnabled;
            ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)(serObj)).Plugvolume = this.Plugvolume;
            ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)(serObj)).PlugSource = this.PlugSource;
            ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)(serObj)).PlugPosition = this.PlugPosition;
        }
    }
}
