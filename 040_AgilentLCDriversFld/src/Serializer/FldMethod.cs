namespace Agilent.LCDrivers.Fld.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FldMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        
        private double delayField;
        
        private AcquisitionModeEnum acquisitionModeField;
        
        private FldSignalAType fldSignalAField;
        
        private MultiWavelengthSettingsType multiWavelengthSettingsField;
        
        private bool fitSpectraRangeOnField;
        
        private bool isSmoothOnField;
        
        private bool isSplineOnField;
        
        private ScanSettingsType scanSettingsField;
        
        private FlashLampSettingsType flashLampSettingsField;
        
        private int pMTGainField;
        
        private BaselineBehaviourModeEnum baselineBehaviourModeField;
        
        private bool isOutputDataDelayOnField;
        
        private int peakwidthField;
        
        private int analogOutputSourceChannel1Field;
        
        private int analogOutputSourceChannel2Field;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType analogOutput1Field;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType analogOutput2Field;
        
        private int polarityField;
        
        private PhosphorescenceModeSettingsType phosphorescenceModeSettingsField;
        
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
        public AcquisitionModeEnum AcquisitionMode {
            get {
                return this.acquisitionModeField;
            }
            set {
                this.acquisitionModeField = value;
            }
        }
        
        /// <remarks/>
        public FldSignalAType FldSignalA {
            get {
                return this.fldSignalAField;
            }
            set {
                this.fldSignalAField = value;
            }
        }
        
        /// <remarks/>
        public MultiWavelengthSettingsType MultiWavelengthSettings {
            get {
                return this.multiWavelengthSettingsField;
            }
            set {
                this.multiWavelengthSettingsField = value;
            }
        }
        
        /// <remarks/>
        public bool FitSpectraRangeOn {
            get {
                return this.fitSpectraRangeOnField;
            }
            set {
                this.fitSpectraRangeOnField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSmoothOn {
            get {
                return this.isSmoothOnField;
            }
            set {
                this.isSmoothOnField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSplineOn {
            get {
                return this.isSplineOnField;
            }
            set {
                this.isSplineOnField = value;
            }
        }
        
        /// <remarks/>
        public ScanSettingsType ScanSettings {
            get {
                return this.scanSettingsField;
            }
            set {
                this.scanSettingsField = value;
            }
        }
        
        /// <remarks/>
        public FlashLampSettingsType FlashLampSettings {
            get {
                return this.flashLampSettingsField;
            }
            set {
                this.flashLampSettingsField = value;
            }
        }
        
        /// <remarks/>
        public int PMTGain {
            get {
                return this.pMTGainField;
            }
            set {
                this.pMTGainField = value;
            }
        }
        
        /// <remarks/>
        public BaselineBehaviourModeEnum BaselineBehaviourMode {
            get {
                return this.baselineBehaviourModeField;
            }
            set {
                this.baselineBehaviourModeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsOutputDataDelayOn {
            get {
                return this.isOutputDataDelayOnField;
            }
            set {
                this.isOutputDataDelayOnField = value;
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
        public int AnalogOutputSourceChannel1 {
            get {
                return this.analogOutputSourceChannel1Field;
            }
            set {
                this.analogOutputSourceChannel1Field = value;
            }
        }
        
        /// <remarks/>
        public int AnalogOutputSourceChannel2 {
            get {
                return this.analogOutputSourceChannel2Field;
            }
            set {
                this.analogOutputSourceChannel2Field = value;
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
        public int Polarity {
            get {
                return this.polarityField;
            }
            set {
                this.polarityField = value;
            }
        }
        
        /// <remarks/>
        public PhosphorescenceModeSettingsType PhosphorescenceModeSettings {
            get {
                return this.phosphorescenceModeSettingsField;
            }
            set {
                this.phosphorescenceModeSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FldSignalAType {
        
        private FldSignalType excitationField;
        
        private FldSignalType emissionField;
        
        /// <remarks/>
        public FldSignalType Excitation {
            get {
                return this.excitationField;
            }
            set {
                this.excitationField = value;
            }
        }
        
        /// <remarks/>
        public FldSignalType Emission {
            get {
                return this.emissionField;
            }
            set {
                this.emissionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FldSignalType {
        
        private bool useSignalField;
        
        private SignalIDEnum idField;
        
        private WavelengthModeEnum wavelengthModeField;
        
        private int wavelengthValueField;
        
        private bool wavelengthValueFieldSpecified;
        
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
        public WavelengthModeEnum WavelengthMode {
            get {
                return this.wavelengthModeField;
            }
            set {
                this.wavelengthModeField = value;
            }
        }
        
        /// <remarks/>
        public int WavelengthValue {
            get {
                return this.wavelengthValueField;
            }
            set {
                this.wavelengthValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WavelengthValueSpecified {
            get {
                return this.wavelengthValueFieldSpecified;
            }
            set {
                this.wavelengthValueFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PhosphorescenceModeSettingsType {
        
        private double delayField;
        
        private double gateField;
        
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
        public double Gate {
            get {
                return this.gateField;
            }
            set {
                this.gateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlashLampSettingsType {
        
        private bool flashLampOnOnlyDuringAnalysisField;
        
        private bool isFlashLampRequiredField;
        
        private bool flashLampEconomyModeOnField;
        
        private bool lampEnergyReferenceModeOnField;
        
        /// <remarks/>
        public bool FlashLampOnOnlyDuringAnalysis {
            get {
                return this.flashLampOnOnlyDuringAnalysisField;
            }
            set {
                this.flashLampOnOnlyDuringAnalysisField = value;
            }
        }
        
        /// <remarks/>
        public bool IsFlashLampRequired {
            get {
                return this.isFlashLampRequiredField;
            }
            set {
                this.isFlashLampRequiredField = value;
            }
        }
        
        /// <remarks/>
        public bool FlashLampEconomyModeOn {
            get {
                return this.flashLampEconomyModeOnField;
            }
            set {
                this.flashLampEconomyModeOnField = value;
            }
        }
        
        /// <remarks/>
        public bool LampEnergyReferenceModeOn {
            get {
                return this.lampEnergyReferenceModeOnField;
            }
            set {
                this.lampEnergyReferenceModeOnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FldScanType {
        
        private int wavelengthFromField;
        
        private int wavelengthToField;
        
        private int wavelengthStepField;
        
        /// <remarks/>
        public int WavelengthFrom {
            get {
                return this.wavelengthFromField;
            }
            set {
                this.wavelengthFromField = value;
            }
        }
        
        /// <remarks/>
        public int WavelengthTo {
            get {
                return this.wavelengthToField;
            }
            set {
                this.wavelengthToField = value;
            }
        }
        
        /// <remarks/>
        public int WavelengthStep {
            get {
                return this.wavelengthStepField;
            }
            set {
                this.wavelengthStepField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ScanSettingsType {
        
        private FldScanType excitationScanField;
        
        private FldScanType emissionScanField;
        
        /// <remarks/>
        public FldScanType ExcitationScan {
            get {
                return this.excitationScanField;
            }
            set {
                this.excitationScanField = value;
            }
        }
        
        /// <remarks/>
        public FldScanType EmissionScan {
            get {
                return this.emissionScanField;
            }
            set {
                this.emissionScanField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FldSpectraType {
        
        private SpectraAcquisitionModeEnum modeField;
        
        private double wavelengthFromField;
        
        private double wavelengthToField;
        
        private double wavelengthStepField;
        
        private double thresholdField;
        
        /// <remarks/>
        public SpectraAcquisitionModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public double WavelengthFrom {
            get {
                return this.wavelengthFromField;
            }
            set {
                this.wavelengthFromField = value;
            }
        }
        
        /// <remarks/>
        public double WavelengthTo {
            get {
                return this.wavelengthToField;
            }
            set {
                this.wavelengthToField = value;
            }
        }
        
        /// <remarks/>
        public double WavelengthStep {
            get {
                return this.wavelengthStepField;
            }
            set {
                this.wavelengthStepField = value;
            }
        }
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FLDSignalsType {
        
        private System.Collections.Generic.List<FldSignalType> signalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Signal")]
        public System.Collections.Generic.List<FldSignalType> Signal {
            get {
                return this.signalField;
            }
            set {
                this.signalField = value;
            }
        }
    }
}
