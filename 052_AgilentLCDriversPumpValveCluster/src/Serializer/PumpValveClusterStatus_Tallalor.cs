namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PumpValveClusterStatus : LCBaseBO.Serializer.LCStatusBaseType {
        
        private System.Collections.Generic.List<StatusSolventElementType> solventCompositionField;
        
        private double flowField;
        
        private double pressureField;
        
        private double maxPressureMethodLimitField;
        
        private double maxPressureSystemLimitField;
        
        private double rippleField;

        private bool rippleFieldSpecified;

        private PumpPowerEnum pumpPowerField;
        
        private System.Collections.Generic.List<BottleFillingsType> bottleFillingsField;
        
        private WasteBottleFillingType wasteBottleFillingField;
        
        private bool isExtendedPurgingExecutingField;

        private bool isExtendedPurgingExecutingFieldSpecified;

        private bool isPrimingExecutingField;

        private bool isPrimingExecutingFieldSpecified;

        private bool isConditioningExecutingField;

        private bool isConditioningExecutingFieldSpecified;

        private bool isFilterBackFlushExecutingField;

        private bool isFilterBackFlushExecutingFieldSpecified;

        private MixerTypeEnum mixerTypeField;

        private bool mixerTypeFieldSpecified;

        private string mixerNameField;
        
        private string valvePositionField;
        
        private double healthField;

        private bool healthFieldSpecified;

        private double healthBField;

        private bool healthBFieldSpecified;

        private string maxPressureLimitedByField;
        
        private EmulationType emulationField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SolventElement", IsNullable=false)]
        public System.Collections.Generic.List<StatusSolventElementType> SolventComposition {
            get {
                return this.solventCompositionField;
            }
            set {
                this.solventCompositionField = value;
            }
        }
        
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        public double Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
        
        public double MaxPressureMethodLimit {
            get {
                return this.maxPressureMethodLimitField;
            }
            set {
                this.maxPressureMethodLimitField = value;
            }
        }
        
        public double MaxPressureSystemLimit {
            get {
                return this.maxPressureSystemLimitField;
            }
            set {
                this.maxPressureSystemLimitField = value;
            }
        }
        
        public double Ripple {
            get {
                return this.rippleField;
            }
            set {
                this.rippleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RippleSpecified {
            get {
                return this.rippleFieldSpecified;
            }
            set {
                this.rippleFieldSpecified = value;
            }
        }
        
        public PumpPowerEnum PumpPower {
            get {
                return this.pumpPowerField;
            }
            set {
                this.pumpPowerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BottleFillings")]
        public System.Collections.Generic.List<BottleFillingsType> BottleFillings {
            get {
                return this.bottleFillingsField;
            }
            set {
                this.bottleFillingsField = value;
            }
        }
        
        public WasteBottleFillingType WasteBottleFilling {
            get {
                return this.wasteBottleFillingField;
            }
            set {
                this.wasteBottleFillingField = value;
            }
        }
        
        public bool IsExtendedPurgingExecuting {
            get {
                return this.isExtendedPurgingExecutingField;
            }
            set {
                this.isExtendedPurgingExecutingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsExtendedPurgingExecutingSpecified {
            get {
                return this.isExtendedPurgingExecutingFieldSpecified;
            }
            set {
                this.isExtendedPurgingExecutingFieldSpecified = value;
            }
        }
        
        public bool IsPrimingExecuting {
            get {
                return this.isPrimingExecutingField;
            }
            set {
                this.isPrimingExecutingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPrimingExecutingSpecified {
            get {
                return this.isPrimingExecutingFieldSpecified;
            }
            set {
                this.isPrimingExecutingFieldSpecified = value;
            }
        }
        
        public bool IsConditioningExecuting {
            get {
                return this.isConditioningExecutingField;
            }
            set {
                this.isConditioningExecutingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsConditioningExecutingSpecified {
            get {
                return this.isConditioningExecutingFieldSpecified;
            }
            set {
                this.isConditioningExecutingFieldSpecified = value;
            }
        }
        
        public bool IsFilterBackFlushExecuting {
            get {
                return this.isFilterBackFlushExecutingField;
            }
            set {
                this.isFilterBackFlushExecutingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFilterBackFlushExecutingSpecified {
            get {
                return this.isFilterBackFlushExecutingFieldSpecified;
            }
            set {
                this.isFilterBackFlushExecutingFieldSpecified = value;
            }
        }
        
        public MixerTypeEnum MixerType {
            get {
                return this.mixerTypeField;
            }
            set {
                this.mixerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MixerTypeSpecified {
            get {
                return this.mixerTypeFieldSpecified;
            }
            set {
                this.mixerTypeFieldSpecified = value;
            }
        }
        
        public string MixerName {
            get {
                return this.mixerNameField;
            }
            set {
                this.mixerNameField = value;
            }
        }
        
        public string ValvePosition {
            get {
                return this.valvePositionField;
            }
            set {
                this.valvePositionField = value;
            }
        }
        
        public double Health {
            get {
                return this.healthField;
            }
            set {
                this.healthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HealthSpecified {
            get {
                return this.healthFieldSpecified;
            }
            set {
                this.healthFieldSpecified = value;
            }
        }
        
        public double HealthB {
            get {
                return this.healthBField;
            }
            set {
                this.healthBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HealthBSpecified {
            get {
                return this.healthBFieldSpecified;
            }
            set {
                this.healthBFieldSpecified = value;
            }
        }
        
        public string MaxPressureLimitedBy {
            get {
                return this.maxPressureLimitedByField;
            }
            set {
                this.maxPressureLimitedByField = value;
            }
        }
        
        public EmulationType Emulation {
            get {
                return this.emulationField;
            }
            set {
                this.emulationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StatusSolventElementType {
        
        private int pumpChannelField;
        
        private int internalSSVPositionField;
        
        private int valvePositionField;
        
        private string solventNameField;
        
        private bool usedField;
        
        private double percentageField;
        
        private bool multiplexedField;
        
        public int PumpChannel {
            get {
                return this.pumpChannelField;
            }
            set {
                this.pumpChannelField = value;
            }
        }
        
        public int InternalSSVPosition {
            get {
                return this.internalSSVPositionField;
            }
            set {
                this.internalSSVPositionField = value;
            }
        }
        
        public int ValvePosition {
            get {
                return this.valvePositionField;
            }
            set {
                this.valvePositionField = value;
            }
        }
        
        public string SolventName {
            get {
                return this.solventNameField;
            }
            set {
                this.solventNameField = value;
            }
        }
        
        public bool Used {
            get {
                return this.usedField;
            }
            set {
                this.usedField = value;
            }
        }
        
        public double Percentage {
            get {
                return this.percentageField;
            }
            set {
                this.percentageField = value;
            }
        }
        
        public bool Multiplexed {
            get {
                return this.multiplexedField;
            }
            set {
                this.multiplexedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EmulationType {
        
        private string displayTextField;
        
        private bool isTrialVersionField;
        
        private string trialVersionDescriptionField;
        
        private bool isActiveField;
        
        public string DisplayText {
            get {
                return this.displayTextField;
            }
            set {
                this.displayTextField = value;
            }
        }
        
        public bool IsTrialVersion {
            get {
                return this.isTrialVersionField;
            }
            set {
                this.isTrialVersionField = value;
            }
        }
        
        public string TrialVersionDescription {
            get {
                return this.trialVersionDescriptionField;
            }
            set {
                this.trialVersionDescriptionField = value;
            }
        }
        
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WasteBottleFillingType {
        
        private double bottleFillingAbsoluteField;
        
        private double bottleMaxFillingAbsoluteField;
        
        private BottleSolventLimitStateType bottleLimitStateField;
        
        public double BottleFillingAbsolute {
            get {
                return this.bottleFillingAbsoluteField;
            }
            set {
                this.bottleFillingAbsoluteField = value;
            }
        }
        
        public double BottleMaxFillingAbsolute {
            get {
                return this.bottleMaxFillingAbsoluteField;
            }
            set {
                this.bottleMaxFillingAbsoluteField = value;
            }
        }
        
        public BottleSolventLimitStateType BottleLimitState {
            get {
                return this.bottleLimitStateField;
            }
            set {
                this.bottleLimitStateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BottleSolventLimitStateType {
        
        private bool isNotReadyField;
        
        private bool isErrorField;
        
        public bool IsNotReady {
            get {
                return this.isNotReadyField;
            }
            set {
                this.isNotReadyField = value;
            }
        }
        
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BottleFillingsType {
        
        private int pumpChannelField;
        
        private int internalSSVPositionField;
        
        private int valvePositionField;
        
        private string solventNameField;
        
        private double bottleFillingAbsoluteField;
        
        private double bottleMaxFillingAbsoluteField;
        
        private BottleSolventLimitStateType bottleSolventLimitStateField;
        
        private bool multiplexedField;
        
        public int PumpChannel {
            get {
                return this.pumpChannelField;
            }
            set {
                this.pumpChannelField = value;
            }
        }
        
        public int InternalSSVPosition {
            get {
                return this.internalSSVPositionField;
            }
            set {
                this.internalSSVPositionField = value;
            }
        }
        
        public int ValvePosition {
            get {
                return this.valvePositionField;
            }
            set {
                this.valvePositionField = value;
            }
        }
        
        public string SolventName {
            get {
                return this.solventNameField;
            }
            set {
                this.solventNameField = value;
            }
        }
        
        public double BottleFillingAbsolute {
            get {
                return this.bottleFillingAbsoluteField;
            }
            set {
                this.bottleFillingAbsoluteField = value;
            }
        }
        
        public double BottleMaxFillingAbsolute {
            get {
                return this.bottleMaxFillingAbsoluteField;
            }
            set {
                this.bottleMaxFillingAbsoluteField = value;
            }
        }
        
        public BottleSolventLimitStateType BottleSolventLimitState {
            get {
                return this.bottleSolventLimitStateField;
            }
            set {
                this.bottleSolventLimitStateField = value;
            }
        }
        
        public bool Multiplexed {
            get {
                return this.multiplexedField;
            }
            set {
                this.multiplexedField = value;
            }
        }
    }
}
