namespace Agilent.LCDrivers.Dad.Serializer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DadMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        
        private double delayField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType analogOutput1Field;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType analogOutput2Field;
        
        private bool is3DUVEnabledField;
        
        private bool is3DUVEnabledFieldSpecified;
        
        private DadMethodSignals signalsField;
        
        private int peakwidthField;
        
        private int slitwidthField;
        
        private bool slitwidthFieldSpecified;
        
        private bool uVLampRequiredField;
        
        private bool vISLampRequiredField;
        
        private bool vISLampRequiredFieldSpecified;
        
        private PrepareModeType prepareModeField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType prepareAutomationField;
        
        private SpectraAcqType spectraAcquisitionField;
        
        /// <remarks/>
        public double Delay {
            get {
                return this.delayField;
            }
            set {
                this.delayField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType AnalogOutput1 {
            get {
                return this.analogOutput1Field;
            }
            set {
                this.analogOutput1Field = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType AnalogOutput2 {
            get {
                return this.analogOutput2Field;
            }
            set {
                this.analogOutput2Field = value;
            }
        }
        
        /// <remarks/>
        public bool Is3DUVEnabled {
            get {
                return this.is3DUVEnabledField;
            }
            set {
                this.is3DUVEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Is3DUVEnabledSpecified {
            get {
                return this.is3DUVEnabledFieldSpecified;
            }
            set {
                this.is3DUVEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DadMethodSignals Signals {
            get {
                return this.signalsField;
            }
            set {
                this.signalsField = value;
            }
        }
        
        /// <remarks/>
        public int Peakwidth {
            get {
                return this.peakwidthField;
            }
            set {
                this.peakwidthField = value;
            }
        }
        
        /// <remarks/>
        public int Slitwidth {
            get {
                return this.slitwidthField;
            }
            set {
                this.slitwidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlitwidthSpecified {
            get {
                return this.slitwidthFieldSpecified;
            }
            set {
                this.slitwidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool UVLampRequired {
            get {
                return this.uVLampRequiredField;
            }
            set {
                this.uVLampRequiredField = value;
            }
        }
        
        /// <remarks/>
        public bool VISLampRequired {
            get {
                return this.vISLampRequiredField;
            }
            set {
                this.vISLampRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VISLampRequiredSpecified {
            get {
                return this.vISLampRequiredFieldSpecified;
            }
            set {
                this.vISLampRequiredFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PrepareModeType PrepareMode {
            get {
                return this.prepareModeField;
            }
            set {
                this.prepareModeField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType PrepareAutomation {
            get {
                return this.prepareAutomationField;
            }
            set {
                this.prepareAutomationField = value;
            }
        }
        
        /// <remarks/>
        public SpectraAcqType SpectraAcquisition {
            get {
                return this.spectraAcquisitionField;
            }
            set {
                this.spectraAcquisitionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SpectraAcqType {
        
        private double spectraRangeFromField;
        
        private bool spectraRangeFromFieldSpecified;
        
        private double spectraRangeToField;
        
        private bool spectraRangeToFieldSpecified;
        
        private double spectraStepField;
        
        private bool spectraStepFieldSpecified;
        
        private SpectraAcqModeEnum spectraAcqModeField;
        
        private double spectraThresholdField;
        
        private bool spectraThresholdFieldSpecified;
        
        /// <remarks/>
        public double SpectraRangeFrom {
            get {
                return this.spectraRangeFromField;
            }
            set {
                this.spectraRangeFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpectraRangeFromSpecified {
            get {
                return this.spectraRangeFromFieldSpecified;
            }
            set {
                this.spectraRangeFromFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double SpectraRangeTo {
            get {
                return this.spectraRangeToField;
            }
            set {
                this.spectraRangeToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpectraRangeToSpecified {
            get {
                return this.spectraRangeToFieldSpecified;
            }
            set {
                this.spectraRangeToFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double SpectraStep {
            get {
                return this.spectraStepField;
            }
            set {
                this.spectraStepField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpectraStepSpecified {
            get {
                return this.spectraStepFieldSpecified;
            }
            set {
                this.spectraStepFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SpectraAcqModeEnum SpectraAcqMode {
            get {
                return this.spectraAcqModeField;
            }
            set {
                this.spectraAcqModeField = value;
            }
        }
        
        /// <remarks/>
        public double SpectraThreshold {
            get {
                return this.spectraThresholdField;
            }
            set {
                this.spectraThresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpectraThresholdSpecified {
            get {
                return this.spectraThresholdFieldSpecified;
            }
            set {
                this.spectraThresholdFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrepareModeType {
        
        private BalanceModeEnum balanceModeField;
        
        private int headroomField;
        
        private int sMPGainField;
        
        /// <remarks/>
        public BalanceModeEnum BalanceMode {
            get {
                return this.balanceModeField;
            }
            set {
                this.balanceModeField = value;
            }
        }
        
        /// <remarks/>
        public int Headroom {
            get {
                return this.headroomField;
            }
            set {
                this.headroomField = value;
            }
        }
        
        /// <remarks/>
        public int SMPGain {
            get {
                return this.sMPGainField;
            }
            set {
                this.sMPGainField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SignalSpecType {
        
        private bool useSignalField;
        
        private SignalIDEnum idField;
        
        private double wavelengthField;
        
        private bool wavelengthFieldSpecified;
        
        private double bandwidthField;
        
        private bool bandwidthFieldSpecified;
        
        private bool useReferenceField;
        
        private double refWavelengthField;
        
        private bool refWavelengthFieldSpecified;
        
        private double refBandwidthField;
        
        private bool refBandwidthFieldSpecified;
        
        /// <remarks/>
        public bool UseSignal {
            get {
                return this.useSignalField;
            }
            set {
                this.useSignalField = value;
            }
        }
        
        /// <remarks/>
        public SignalIDEnum ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public double Wavelength {
            get {
                return this.wavelengthField;
            }
            set {
                this.wavelengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WavelengthSpecified {
            get {
                return this.wavelengthFieldSpecified;
            }
            set {
                this.wavelengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Bandwidth {
            get {
                return this.bandwidthField;
            }
            set {
                this.bandwidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BandwidthSpecified {
            get {
                return this.bandwidthFieldSpecified;
            }
            set {
                this.bandwidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool UseReference {
            get {
                return this.useReferenceField;
            }
            set {
                this.useReferenceField = value;
            }
        }
        
        /// <remarks/>
        public double RefWavelength {
            get {
                return this.refWavelengthField;
            }
            set {
                this.refWavelengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefWavelengthSpecified {
            get {
                return this.refWavelengthFieldSpecified;
            }
            set {
                this.refWavelengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double RefBandwidth {
            get {
                return this.refBandwidthField;
            }
            set {
                this.refBandwidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefBandwidthSpecified {
            get {
                return this.refBandwidthFieldSpecified;
            }
            set {
                this.refBandwidthFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangeSpectraAcqMode : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private SpectraAcqModeEnum spectraAcqModeField;
        
        /// <remarks/>
        public SpectraAcqModeEnum SpectraAcqMode {
            get {
                return this.spectraAcqModeField;
            }
            set {
                this.spectraAcqModeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangeThreshold : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private double thresholdField;
        
        /// <remarks/>
        public double Threshold {
            get {
                return this.thresholdField;
            }
            set {
                this.thresholdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangePeakDetectorPeakwidth : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private PeakDetectorPeakwidthEnum peakdetectorPeakwidthField;
        
        /// <remarks/>
        public PeakDetectorPeakwidthEnum PeakdetectorPeakwidth {
            get {
                return this.peakdetectorPeakwidthField;
            }
            set {
                this.peakdetectorPeakwidthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangeSignal : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private SignalSpecType signalField;
        
        /// <remarks/>
        public SignalSpecType Signal {
            get {
                return this.signalField;
            }
            set {
                this.signalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangeBalance : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private bool doBalanceField;
        
        /// <remarks/>
        public bool DoBalance {
            get {
                return this.doBalanceField;
            }
            set {
                this.doBalanceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DadMethodSignals {
        
        private System.Collections.Generic.List<SignalSpecType> signalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Signal")]
        public System.Collections.Generic.List<SignalSpecType> Signal {
            get {
                return this.signalField;
            }
            set {
                this.signalField = value;
            }
        }
    }
}
