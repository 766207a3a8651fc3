namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        private double flowField;
        
        private bool useSolventTypesField;
        
        private StrokeModeEnum strokeModeField;

        private bool strokeModeFieldSpecified;
        
        private MinimumStrokeType strokeAField;
        
        private MinimumStrokeType strokeBField;
        
        private CompressibilityType compressAField;
        
        private CompressibilityType compressBField;
        
        private System.Collections.Generic.List<SolventElementType> solventCompositionField;
        
        private double lowPressureLimitField;
        
        private double highPressureLimitField;
        
        private double maximumFlowRampField;
        
        private double flowRampDownField;
        
        private bool flowRampDownFieldSpecified;
        
        private PrimaryChannelEnum primaryChannelField;

        private bool primaryChannelFieldSpecified;
        
        private MixerTypeEnum expectedMixerTypeField;

        private bool expectedMixerTypeFieldSpecified;
        
        private OperationModeEnum operationModeField;

        private bool operationModeFieldSpecified;
        
        private ColumnFlowReadyConditionType columnFlowReadyConditionField;
        
        private double primaryFlowRateField;

        private bool primaryFlowRateFieldSpecified;
        
        private FastCompositionChangeEnum fastCompositionChangeField;

        private bool fastCompositionChangeFieldSpecified;
        
        private MethodFlowSensorSolventCalibrationType flowSensorSolventCalibrationField;
        private EmulationModeType emulationModeField;

        private string customMixerTypeField;
        
        private AutomaticPurgeType automaticPurgeField;
        
        private MixerSelectionType mixerSelectionField;
        
        private QuickMixType quickMixField;
        
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        public bool UseSolventTypes {
            get {
                return this.useSolventTypesField;
            }
            set {
                this.useSolventTypesField = value;
            }
        }
        
        public StrokeModeEnum StrokeMode {
            get {
                return this.strokeModeField;
            }
            set {
                this.strokeModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrokeModeSpecified {
            get {
                return this.strokeModeFieldSpecified;
            }
            set {
                this.strokeModeFieldSpecified = value;
            }
        }
        
        public MinimumStrokeType StrokeA {
            get {
                return this.strokeAField;
            }
            set {
                this.strokeAField = value;
            }
        }
        
        public MinimumStrokeType StrokeB {
            get {
                return this.strokeBField;
            }
            set {
                this.strokeBField = value;
            }
        }
        
        public CompressibilityType CompressA {
            get {
                return this.compressAField;
            }
            set {
                this.compressAField = value;
            }
        }
        
        public CompressibilityType CompressB {
            get {
                return this.compressBField;
            }
            set {
                this.compressBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SolventElement", IsNullable=false)]
        public System.Collections.Generic.List<SolventElementType> SolventComposition {
            get {
                return this.solventCompositionField;
            }
            set {
                this.solventCompositionField = value;
            }
        }
        
        public double LowPressureLimit {
            get {
                return this.lowPressureLimitField;
            }
            set {
                this.lowPressureLimitField = value;
            }
        }
        
        public double HighPressureLimit {
            get {
                return this.highPressureLimitField;
            }
            set {
                this.highPressureLimitField = value;
            }
        }
        
        public double MaximumFlowRamp {
            get {
                return this.maximumFlowRampField;
            }
            set {
                this.maximumFlowRampField = value;
            }
        }
        
        public double FlowRampDown {
            get {
                return this.flowRampDownField;
            }
            set {
                this.flowRampDownField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlowRampDownSpecified {
            get {
                return this.flowRampDownFieldSpecified;
            }
            set {
                this.flowRampDownFieldSpecified = value;
            }
        }
        
        public PrimaryChannelEnum PrimaryChannel {
            get {
                return this.primaryChannelField;
            }
            set {
                this.primaryChannelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryChannelSpecified {
            get {
                return this.primaryChannelFieldSpecified;
            }
            set {
                this.primaryChannelFieldSpecified = value;
            }
        }
        
        public MixerTypeEnum ExpectedMixerType {
            get {
                return this.expectedMixerTypeField;
            }
            set {
                this.expectedMixerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpectedMixerTypeSpecified {
            get {
                return this.expectedMixerTypeFieldSpecified;
            }
            set {
                this.expectedMixerTypeFieldSpecified = value;
            }
        }
        
        public OperationModeEnum OperationMode {
            get {
                return this.operationModeField;
            }
            set {
                this.operationModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationModeSpecified {
            get {
                return this.operationModeFieldSpecified;
            }
            set {
                this.operationModeFieldSpecified = value;
            }
        }
        
        public ColumnFlowReadyConditionType ColumnFlowReadyCondition {
            get {
                return this.columnFlowReadyConditionField;
            }
            set {
                this.columnFlowReadyConditionField = value;
            }
        }

        public double PrimaryFlowRate {
            get {
                return this.primaryFlowRateField;
            }
            set {
                this.primaryFlowRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryFlowRateSpecified {
            get {
                return this.primaryFlowRateFieldSpecified;
            }
            set {
                this.primaryFlowRateFieldSpecified = value;
            }
        }
        
        public FastCompositionChangeEnum FastCompositionChange {
            get {
                return this.fastCompositionChangeField;
            }
            set {
                this.fastCompositionChangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FastCompositionChangeSpecified {
            get {
                return this.fastCompositionChangeFieldSpecified;
            }
            set {
                this.fastCompositionChangeFieldSpecified = value;
            }
        }
        public MethodFlowSensorSolventCalibrationType FlowSensorSolventCalibration {
            get {
                return this.flowSensorSolventCalibrationField;
            }
            set {
                this.flowSensorSolventCalibrationField = value;
            }
        }
        
        public EmulationModeType EmulationMode {
            get {
                return this.emulationModeField;
            }
            set {
                this.emulationModeField = value;
            }
        }

        public string CustomMixerType {
            get {
                return this.customMixerTypeField;
            }
            set {
                this.customMixerTypeField = value;
            }
        }
        
        public AutomaticPurgeType AutomaticPurge {
            get {
                return this.automaticPurgeField;
            }
            set {
                this.automaticPurgeField = value;
            }
        }
        
        public MixerSelectionType MixerSelection {
            get {
                return this.mixerSelectionField;
            }
            set {
                this.mixerSelectionField = value;
            }
        }
        
        public QuickMixType QuickMix {
            get {
                return this.quickMixField;
            }
            set {
                this.quickMixField = value;
            }
        }
    }
}
