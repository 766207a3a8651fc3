namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class MethodFlowSensorSolventCalibrationType {
        private int flowSensorSolventCalibrationIDField;
        private string flowSensorSolventCalibrationNameField;
        private string flowSensorSolventCalibrationDescriptionField;
        private double correctionValue_0_PercentField;
        private double correctionValue_10_PercentField;
        private double correctionValue_20_PercentField;
        private double correctionValue_30_PercentField;
        private double correctionValue_40_PercentField;
        private double correctionValue_50_PercentField;
        private double correctionValue_60_PercentField;
        private double correctionValue_70_PercentField;
        private double correctionValue_80_PercentField;
        private double correctionValue_90_PercentField;
        private double correctionValue_100_PercentField;

        /// <remarks/>
        public int FlowSensorSolventCalibrationID {
            get {
                return flowSensorSolventCalibrationIDField;
            }
            set {
                flowSensorSolventCalibrationIDField = value;
            }
        }

        /// <remarks/>
        public string FlowSensorSolventCalibrationName {
            get {
                return flowSensorSolventCalibrationNameField;
            }
            set {
                flowSensorSolventCalibrationNameField = value;
            }
        }

        /// <remarks/>
        public string FlowSensorSolventCalibrationDescription {
            get {
                return flowSensorSolventCalibrationDescriptionField;
            }
            set {
                flowSensorSolventCalibrationDescriptionField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_0_Percent {
            get {
                return correctionValue_0_PercentField;
            }
            set {
                correctionValue_0_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_10_Percent {
            get {
                return correctionValue_10_PercentField;
            }
            set {
                correctionValue_10_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_20_Percent {
            get {
                return correctionValue_20_PercentField;
            }
            set {
                correctionValue_20_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_30_Percent {
            get {
                return correctionValue_30_PercentField;
            }
            set {
                correctionValue_30_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_40_Percent {
            get {
                return correctionValue_40_PercentField;
            }
            set {
                correctionValue_40_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_50_Percent {
            get {
                return correctionValue_50_PercentField;
            }
            set {
                correctionValue_50_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_60_Percent {
            get {
                return correctionValue_60_PercentField;
            }
            set {
                correctionValue_60_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_70_Percent {
            get {
                return correctionValue_70_PercentField;
            }
            set {
                correctionValue_70_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_80_Percent {
            get {
                return correctionValue_80_PercentField;
            }
            set {
                correctionValue_80_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_90_Percent {
            get {
                return correctionValue_90_PercentField;
            }
            set {
                correctionValue_90_PercentField = value;
            }
        }

        /// <remarks/>
        public double CorrectionValue_100_Percent {
            get {
                return correctionValue_100_PercentField;
            }
            set {
                correctionValue_100_PercentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class ColumnFlowReadyConditionType {
        private ColumnFlowReadyConditionModeEnum columnFlowReadyConditionModeField;
        private double deviationField;
        private bool deviationFieldSpecified;

        /// <remarks/>
        public ColumnFlowReadyConditionModeEnum ColumnFlowReadyConditionMode {
            get {
                return columnFlowReadyConditionModeField;
            }
            set {
                columnFlowReadyConditionModeField = value;
            }
        }

        /// <remarks/>
        public double Deviation {
            get {
                return deviationField;
            }
            set {
                deviationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeviationSpecified {
            get {
                return deviationFieldSpecified;
            }
            set {
                deviationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class CompressibilityType {
        private CompressibilityModeEnum compressibilityModeField;
        private double compressibilityValueSetField;
        private bool compressibilityValueSetFieldSpecified;

        /// <remarks/>
        public CompressibilityModeEnum CompressibilityMode {
            get {
                return compressibilityModeField;
            }
            set {
                compressibilityModeField = value;
            }
        }

        /// <remarks/>
        public double CompressibilityValueSet {
            get {
                return compressibilityValueSetField;
            }
            set {
                compressibilityValueSetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompressibilityValueSetSpecified {
            get {
                return compressibilityValueSetFieldSpecified;
            }
            set {
                compressibilityValueSetFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class ChangeQuickMixSolventCompositionType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        private double percentSolvent1Field;
        private double percentSolvent2Field;
        private double percentSolvent3Field;
        private double percentSolvent4Field;

        /// <remarks/>
        public double PercentSolvent1 {
            get {
                return percentSolvent1Field;
            }
            set {
                percentSolvent1Field = value;
            }
        }

        /// <remarks/>
        public double PercentSolvent2 {
            get {
                return percentSolvent2Field;
            }
            set {
                percentSolvent2Field = value;
            }
        }

        /// <remarks/>
        public double PercentSolvent3 {
            get {
                return percentSolvent3Field;
            }
            set {
                percentSolvent3Field = value;
            }
        }

        /// <remarks/>
        public double PercentSolvent4 {
            get {
                return percentSolvent4Field;
            }
            set {
                percentSolvent4Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class ChangePressureType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        private double highPressureLimitField;

        /// <remarks/>
        public double HighPressureLimit {
            get {
                return highPressureLimitField;
            }
            set {
                highPressureLimitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class ChangeFlowType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        private double flowField;

        /// <remarks/>
        public double Flow {
            get {
                return flowField;
            }
            set {
                flowField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class ChangeSolventCompositionType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        private double percentAField;
        private double percentBField;
        private double percentCField;
        private double percentDField;
        private int curveTypeField;
        private bool curveTypeFieldSpecified;

        /// <remarks/>
        public double PercentA {
            get {
                return percentAField;
            }
            set {
                percentAField = value;
            }
        }

        /// <remarks/>
        public double PercentB {
            get {
                return percentBField;
            }
            set {
                percentBField = value;
            }
        }

        /// <remarks/>
        public double PercentC {
            get {
                return percentCField;
            }
            set {
                percentCField = value;
            }
        }

        /// <remarks/>
        public double PercentD {
            get {
                return percentDField;
            }
            set {
                percentDField = value;
            }
        }

        /// <remarks/>
        public int CurveType {
            get {
                return curveTypeField;
            }
            set {
                curveTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurveTypeSpecified {
            get {
                return curveTypeFieldSpecified;
            }
            set {
                curveTypeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategory("code")]
    public class PumpStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType {
        private System.Collections.Generic.List<SolventElementType> solventCompositionField;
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
        private bool isOperatingPressureFlowReductionOnField;
        private bool isOperatingPressureFlowReductionOnFieldSpecified;
        private string maxPressureLimitedByField;
        private double primaryFlowField;
        private bool primaryFlowFieldSpecified;
        private double eMPVDutyCycleField;
        private bool eMPVDutyCycleFieldSpecified;
        private CapNanoPurgeStatusType capNanoPurgeStatusField;
        private bool fastCompositionChangeExecutingField;
        private bool fastCompositionChangeExecutingFieldSpecified;
        private StatusOperationModeEnum operationModeField;
        private bool operationModeFieldSpecified;
        private EmulationType emulationField;
        private PrepPurgeValveStatusType prepPurgeValveStatusField;
        private double prepPumpClusterFlowField;
        private bool prepPumpClusterFlowFieldSpecified;
        private QuickMixStatusType quickMixStatusField;
        private string valvePositionField;
        private double healthField;
        private bool healthFieldSpecified;
        private double healthBField;
        private bool healthBFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SolventElement", IsNullable=false)]
        public System.Collections.Generic.List<SolventElementType> SolventComposition {
            get {
                return solventCompositionField;
            }
            set {
                solventCompositionField = value;
            }
        }

        /// <remarks/>
        public double Flow {
            get {
                return flowField;
            }
            set {
                flowField = value;
            }
        }

        /// <remarks/>
        public double Pressure {
            get {
                return pressureField;
            }
            set {
                pressureField = value;
            }
        }

        /// <remarks/>
        public double MaxPressureMethodLimit {
            get {
                return maxPressureMethodLimitField;
            }
            set {
                maxPressureMethodLimitField = value;
            }
        }

        /// <remarks/>
        public double MaxPressureSystemLimit {
            get {
                return maxPressureSystemLimitField;
            }
            set {
                maxPressureSystemLimitField = value;
            }
        }

        /// <remarks/>
        public double Ripple {
            get {
                return rippleField;
            }
            set {
                rippleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RippleSpecified {
            get {
                return rippleFieldSpecified;
            }
            set {
                rippleFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PumpPowerEnum PumpPower {
            get {
                return pumpPowerField;
            }
            set {
                pumpPowerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BottleFillings")]
        public System.Collections.Generic.List<BottleFillingsType> BottleFillings {
            get {
                return bottleFillingsField;
            }
            set {
                bottleFillingsField = value;
            }
        }

        /// <remarks/>
        public WasteBottleFillingType WasteBottleFilling {
            get {
                return wasteBottleFillingField;
            }
            set {
                wasteBottleFillingField = value;
            }
        }

        /// <remarks/>
        public bool IsExtendedPurgingExecuting {
            get {
                return isExtendedPurgingExecutingField;
            }
            set {
                isExtendedPurgingExecutingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsExtendedPurgingExecutingSpecified {
            get {
                return isExtendedPurgingExecutingFieldSpecified;
            }
            set {
                isExtendedPurgingExecutingFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IsPrimingExecuting {
            get {
                return isPrimingExecutingField;
            }
            set {
                isPrimingExecutingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPrimingExecutingSpecified {
            get {
                return isPrimingExecutingFieldSpecified;
            }
            set {
                isPrimingExecutingFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IsConditioningExecuting {
            get {
                return isConditioningExecutingField;
            }
            set {
                isConditioningExecutingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsConditioningExecutingSpecified {
            get {
                return isConditioningExecutingFieldSpecified;
            }
            set {
                isConditioningExecutingFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IsFilterBackFlushExecuting {
            get {
                return isFilterBackFlushExecutingField;
            }
            set {
                isFilterBackFlushExecutingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFilterBackFlushExecutingSpecified {
            get {
                return isFilterBackFlushExecutingFieldSpecified;
            }
            set {
                isFilterBackFlushExecutingFieldSpecified = value;
            }
        }

        /// <remarks/>
        public MixerTypeEnum MixerType {
            get {
                return mixerTypeField;
            }
            set {
                mixerTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MixerTypeSpecified {
            get {
                return mixerTypeFieldSpecified;
            }
            set {
                mixerTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string MixerName {
            get {
                return mixerNameField;
            }
            set {
                mixerNameField = value;
            }
        }

        /// <remarks/>
        public bool IsOperatingPressureFlowReductionOn {
            get {
                return isOperatingPressureFlowReductionOnField;
            }
            set {
                isOperatingPressureFlowReductionOnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOperatingPressureFlowReductionOnSpecified {
            get {
                return isOperatingPressureFlowReductionOnFieldSpecified;
            }
            set {
                isOperatingPressureFlowReductionOnFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string MaxPressureLimitedBy {
            get {
                return maxPressureLimitedByField;
            }
            set {
                maxPressureLimitedByField = value;
            }
        }

        /// <remarks/>
        public double PrimaryFlow {
            get {
                return primaryFlowField;
            }
            set {
                primaryFlowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryFlowSpecified {
            get {
                return primaryFlowFieldSpecified;
            }
            set {
                primaryFlowFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double EMPVDutyCycle {
            get {
                return eMPVDutyCycleField;
            }
            set {
                eMPVDutyCycleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EMPVDutyCycleSpecified {
            get {
                return eMPVDutyCycleFieldSpecified;
            }
            set {
                eMPVDutyCycleFieldSpecified = value;
            }
        }

        /// <remarks/>
        public CapNanoPurgeStatusType CapNanoPurgeStatus {
            get {
                return capNanoPurgeStatusField;
            }
            set {
                capNanoPurgeStatusField = value;
            }
        }

        /// <remarks/>
        public bool FastCompositionChangeExecuting {
            get {
                return fastCompositionChangeExecutingField;
            }
            set {
                fastCompositionChangeExecutingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FastCompositionChangeExecutingSpecified {
            get {
                return fastCompositionChangeExecutingFieldSpecified;
            }
            set {
                fastCompositionChangeExecutingFieldSpecified = value;
            }
        }

        /// <remarks/>
        public StatusOperationModeEnum OperationMode {
            get {
                return operationModeField;
            }
            set {
                operationModeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationModeSpecified {
            get {
                return operationModeFieldSpecified;
            }
            set {
                operationModeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public EmulationType Emulation {
            get {
                return emulationField;
            }
            set {
                emulationField = value;
            }
        }

        /// <remarks/>
        public PrepPurgeValveStatusType PrepPurgeValveStatus {
            get {
                return prepPurgeValveStatusField;
            }
            set {
                prepPurgeValveStatusField = value;
            }
        }

        /// <remarks/>
        public double PrepPumpClusterFlow {
            get {
                return prepPumpClusterFlowField;
            }
            set {
                prepPumpClusterFlowField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrepPumpClusterFlowSpecified {
            get {
                return prepPumpClusterFlowFieldSpecified;
            }
            set {
                prepPumpClusterFlowFieldSpecified = value;
            }
        }

        /// <remarks/>
        public QuickMixStatusType QuickMixStatus {
            get {
                return quickMixStatusField;
            }
            set {
                quickMixStatusField = value;
            }
        }

        /// <remarks/>
        public string ValvePosition {
            get {
                return valvePositionField;
            }
            set {
                valvePositionField = value;
            }
        }
        
        /// <remarks/>
        public double Health
        {
            get
            {
                return healthField;
            }
            set
            {
                healthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HealthSpecified
        {
            get
            {
                return healthFieldSpecified;
            }
            set
            {
                healthFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double HealthB
        {
            get
            {
                return healthBField;
            }
            set
            {
                healthBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HealthBSpecified
        {
            get
            {
                return healthBFieldSpecified;
            }
            set
            {
                healthBFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class QuickMixCompositionsStatusType {
        private string nameField;
        private double percentageField;

        /// <remarks/>
        public string Name {
            get {
                return nameField;
            }
            set {
                nameField = value;
            }
        }

        /// <remarks/>
        public double Percentage {
            get {
                return percentageField;
            }
            set {
                percentageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class QuickMixStatusType {
        private bool enabledField;
        private System.Collections.Generic.List<QuickMixCompositionsStatusType> quickMixCompositionsField;

        /// <remarks/>
        public bool Enabled {
            get {
                return enabledField;
            }
            set {
                enabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QuickMixCompositions")]
        public System.Collections.Generic.List<QuickMixCompositionsStatusType> QuickMixCompositions {
            get {
                return quickMixCompositionsField;
            }
            set {
                quickMixCompositionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class PrepPurgeValveStatusType {
        private PrepPurgeValveStatusEnum purgeStatusField;
        private PrepPurgeTimeStatusEnum purgeTimeStatusField;
        private double timeField;

        /// <remarks/>
        public PrepPurgeValveStatusEnum PurgeStatus {
            get {
                return purgeStatusField;
            }
            set {
                purgeStatusField = value;
            }
        }

        /// <remarks/>
        public PrepPurgeTimeStatusEnum PurgeTimeStatus {
            get {
                return purgeTimeStatusField;
            }
            set {
                purgeTimeStatusField = value;
            }
        }

        /// <remarks/>
        public double Time {
            get {
                return timeField;
            }
            set {
                timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class EmulationType {
        private string displayTextField;
        private bool isTrialVersionField;
        private string trialVersionDescriptionField;
        private bool isActiveField;

        /// <remarks/>
        public string DisplayText {
            get {
                return displayTextField;
            }
            set {
                displayTextField = value;
            }
        }

        /// <remarks/>
        public bool IsTrialVersion {
            get {
                return isTrialVersionField;
            }
            set {
                isTrialVersionField = value;
            }
        }

        /// <remarks/>
        public string TrialVersionDescription {
            get {
                return trialVersionDescriptionField;
            }
            set {
                trialVersionDescriptionField = value;
            }
        }

        /// <remarks/>
        public bool IsActive {
            get {
                return isActiveField;
            }
            set {
                isActiveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class CapNanoPurgeStatusType {
        private CapNanoPurgeStatusEnum purgeStatusField;
        private CapNanoPurgeChannelEnum purgeChannelField;
        private double timeField;

        /// <remarks/>
        public CapNanoPurgeStatusEnum PurgeStatus {
            get {
                return purgeStatusField;
            }
            set {
                purgeStatusField = value;
            }
        }

        /// <remarks/>
        public CapNanoPurgeChannelEnum PurgeChannel {
            get {
                return purgeChannelField;
            }
            set {
                purgeChannelField = value;
            }
        }

        /// <remarks/>
        public double Time {
            get {
                return timeField;
            }
            set {
                timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class WasteBottleFillingType {
        private double bottleFillingAbsoluteField;
        private double bottleMaxFillingAbsoluteField;
        private BottleSolventLimitStateType bottleLimitStateField;

        /// <remarks/>
        public double BottleFillingAbsolute {
            get {
                return bottleFillingAbsoluteField;
            }
            set {
                bottleFillingAbsoluteField = value;
            }
        }

        /// <remarks/>
        public double BottleMaxFillingAbsolute {
            get {
                return bottleMaxFillingAbsoluteField;
            }
            set {
                bottleMaxFillingAbsoluteField = value;
            }
        }

        /// <remarks/>
        public BottleSolventLimitStateType BottleLimitState {
            get {
                return bottleLimitStateField;
            }
            set {
                bottleLimitStateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class BottleSolventLimitStateType {
        private bool isNotReadyField;
        private bool isErrorField;

        /// <remarks/>
        public bool IsNotReady {
            get {
                return isNotReadyField;
            }
            set {
                isNotReadyField = value;
            }
        }

        /// <remarks/>
        public bool IsError {
            get {
                return isErrorField;
            }
            set {
                isErrorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class BottleFillingsType {
        private string solventDisplayNameField;
        private double bottleFillingAbsoluteField;
        private double bottleMaxFillingAbsoluteField;
        private BottleSolventLimitStateType bottleSolventLimitStateField;

        /// <remarks/>
        public string SolventDisplayName {
            get {
                return solventDisplayNameField;
            }
            set {
                solventDisplayNameField = value;
            }
        }

        /// <remarks/>
        public double BottleFillingAbsolute {
            get {
                return bottleFillingAbsoluteField;
            }
            set {
                bottleFillingAbsoluteField = value;
            }
        }

        /// <remarks/>
        public double BottleMaxFillingAbsolute {
            get {
                return bottleMaxFillingAbsoluteField;
            }
            set {
                bottleMaxFillingAbsoluteField = value;
            }
        }

        /// <remarks/>
        public BottleSolventLimitStateType BottleSolventLimitState {
            get {
                return bottleSolventLimitStateField;
            }
            set {
                bottleSolventLimitStateField = value;
            }
        }
    }
}
