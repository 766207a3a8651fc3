namespace Agilent.NonLCDrivers.Elsd.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ElsdMethod : Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType {
        
        private double temperatureField;
        
        private double gainField;
        
        private double offsetField;
        
        private SampleTimeEnumType sampleTimeField;
        
        private NoiseFilterEnumType noiseFilterField;
        
        private StopTimeParams stoptimeField;
        
        private PostTimeParams posttimeField;
        
        private PressureNotReadyType pressureNotReadyField;
        
        private TemperatureNotReadyType temperatureNotReadyField;
        
        private bool autozeroBeforeRunField;
        
        private AutozeroAfterGainChangeEnumType autozeroAfterGainChangeField;
        
        /// <remarks/>
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        /// <remarks/>
        public double Gain {
            get {
                return this.gainField;
            }
            set {
                this.gainField = value;
            }
        }
        
        /// <remarks/>
        public double Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        public SampleTimeEnumType SampleTime {
            get {
                return this.sampleTimeField;
            }
            set {
                this.sampleTimeField = value;
            }
        }
        
        /// <remarks/>
        public NoiseFilterEnumType NoiseFilter {
            get {
                return this.noiseFilterField;
            }
            set {
                this.noiseFilterField = value;
            }
        }
        
        /// <remarks/>
        public StopTimeParams Stoptime {
            get {
                return this.stoptimeField;
            }
            set {
                this.stoptimeField = value;
            }
        }
        
        /// <remarks/>
        public PostTimeParams Posttime {
            get {
                return this.posttimeField;
            }
            set {
                this.posttimeField = value;
            }
        }
        
        /// <remarks/>
        public PressureNotReadyType PressureNotReady {
            get {
                return this.pressureNotReadyField;
            }
            set {
                this.pressureNotReadyField = value;
            }
        }
        
        /// <remarks/>
        public TemperatureNotReadyType TemperatureNotReady {
            get {
                return this.temperatureNotReadyField;
            }
            set {
                this.temperatureNotReadyField = value;
            }
        }
        
        /// <remarks/>
        public bool AutozeroBeforeRun {
            get {
                return this.autozeroBeforeRunField;
            }
            set {
                this.autozeroBeforeRunField = value;
            }
        }
        
        /// <remarks/>
        public AutozeroAfterGainChangeEnumType AutozeroAfterGainChange {
            get {
                return this.autozeroAfterGainChangeField;
            }
            set {
                this.autozeroAfterGainChangeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StopTimeParams {
        
        private StopTimeModeEnum stopTimeModeField;
        
        private double stopTimeValueField;
        
        private bool stopTimeValueFieldSpecified;
        
        /// <remarks/>
        public StopTimeModeEnum StopTimeMode {
            get {
                return this.stopTimeModeField;
            }
            set {
                this.stopTimeModeField = value;
            }
        }
        
        /// <remarks/>
        public double StopTimeValue {
            get {
                return this.stopTimeValueField;
            }
            set {
                this.stopTimeValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopTimeValueSpecified {
            get {
                return this.stopTimeValueFieldSpecified;
            }
            set {
                this.stopTimeValueFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TemperatureNotReadyType {
        
        private bool enableField;
        
        private double maxDeviationField;
        
        private bool maxDeviationFieldSpecified;
        
        /// <remarks/>
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        /// <remarks/>
        public double MaxDeviation {
            get {
                return this.maxDeviationField;
            }
            set {
                this.maxDeviationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDeviationSpecified {
            get {
                return this.maxDeviationFieldSpecified;
            }
            set {
                this.maxDeviationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PressureNotReadyType {
        
        private bool enableField;
        
        private double valueField;
        
        private bool valueFieldSpecified;
        
        private double maxDeviationField;
        
        private bool maxDeviationFieldSpecified;
        
        /// <remarks/>
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        /// <remarks/>
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueSpecified {
            get {
                return this.valueFieldSpecified;
            }
            set {
                this.valueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double MaxDeviation {
            get {
                return this.maxDeviationField;
            }
            set {
                this.maxDeviationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDeviationSpecified {
            get {
                return this.maxDeviationFieldSpecified;
            }
            set {
                this.maxDeviationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PostTimeParams {
        
        private PostTimeMode postTimeModeField;
        
        private double postTimeValueField;
        
        private bool postTimeValueFieldSpecified;
        
        /// <remarks/>
        public PostTimeMode PostTimeMode {
            get {
                return this.postTimeModeField;
            }
            set {
                this.postTimeModeField = value;
            }
        }
        
        /// <remarks/>
        public double PostTimeValue {
            get {
                return this.postTimeValueField;
            }
            set {
                this.postTimeValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PostTimeValueSpecified {
            get {
                return this.postTimeValueFieldSpecified;
            }
            set {
                this.postTimeValueFieldSpecified = value;
            }
        }
    }
}
