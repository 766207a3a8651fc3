namespace Agilent.LCDrivers.ISETBase.Serializer {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ISETBaseDummy {
        
        private PumpDescription iSETBaseDummyElement1Field;
        
        private SamplerDescription iSETBaseDummyElement2Field;
        
        private EmulationModeType iSETBaseDummyElement3Field;

        public PumpDescription ISETBaseDummyElement1 {
            get {
                return this.iSETBaseDummyElement1Field;
            }
            set {
                this.iSETBaseDummyElement1Field = value;
            }
        }

        public SamplerDescription ISETBaseDummyElement2 {
            get {
                return this.iSETBaseDummyElement2Field;
            }
            set {
                this.iSETBaseDummyElement2Field = value;
            }
        }

        public EmulationModeType ISETBaseDummyElement3 {
            get {
                return this.iSETBaseDummyElement3Field;
            }
            set {
                this.iSETBaseDummyElement3Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpDescription {
        
        private DescriptionID descriptionIDField;
        
        private PumpParameterType defaultParamsField;
        
        private PumpParameterType lowerLimitParamsField;
        
        private PumpParameterType upperLimitParamsField;
        
        private PumpCharacterization characterizationField;

        public DescriptionID DescriptionID {
            get {
                return this.descriptionIDField;
            }
            set {
                this.descriptionIDField = value;
            }
        }

        public PumpParameterType DefaultParams {
            get {
                return this.defaultParamsField;
            }
            set {
                this.defaultParamsField = value;
            }
        }

        public PumpParameterType LowerLimitParams {
            get {
                return this.lowerLimitParamsField;
            }
            set {
                this.lowerLimitParamsField = value;
            }
        }

        public PumpParameterType UpperLimitParams {
            get {
                return this.upperLimitParamsField;
            }
            set {
                this.upperLimitParamsField = value;
            }
        }

        public PumpCharacterization Characterization {
            get {
                return this.characterizationField;
            }
            set {
                this.characterizationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DescriptionID {
        
        private string moduleTypeField;
        
        private string versionField;
        
        private string iSETModelField;
        
        private string manufacturerField;

        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }

        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        public string ISETModel {
            get {
                return this.iSETModelField;
            }
            set {
                this.iSETModelField = value;
            }
        }

        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GenericEmulationParameter {
        
        private PumpDescription targetPumpField;
        
        private SamplerDescription targetSamplerField;
        
        private double delayVolumeField;

        public PumpDescription TargetPump {
            get {
                return this.targetPumpField;
            }
            set {
                this.targetPumpField = value;
            }
        }

        public SamplerDescription TargetSampler {
            get {
                return this.targetSamplerField;
            }
            set {
                this.targetSamplerField = value;
            }
        }

        public double DelayVolume {
            get {
                return this.delayVolumeField;
            }
            set {
                this.delayVolumeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SamplerDescription {
        
        private DescriptionID descriptionIDField;
        
        private SamplerParameterType defaultParamsField;
        
        private SamplerParameterType lowerLimitParamsField;
        
        private SamplerParameterType upperLimitParamsField;
        
        private SamplerCharacterization characterizationField;

        public DescriptionID DescriptionID {
            get {
                return this.descriptionIDField;
            }
            set {
                this.descriptionIDField = value;
            }
        }

        public SamplerParameterType DefaultParams {
            get {
                return this.defaultParamsField;
            }
            set {
                this.defaultParamsField = value;
            }
        }

        public SamplerParameterType LowerLimitParams {
            get {
                return this.lowerLimitParamsField;
            }
            set {
                this.lowerLimitParamsField = value;
            }
        }

        public SamplerParameterType UpperLimitParams {
            get {
                return this.upperLimitParamsField;
            }
            set {
                this.upperLimitParamsField = value;
            }
        }

        public SamplerCharacterization Characterization {
            get {
                return this.characterizationField;
            }
            set {
                this.characterizationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SamplerParameterType {
        
        private double seatCapVolumeField;
        
        private bool seatCapVolumeFieldSpecified;
        
        private string seatCapVolumeLabelField;

        public double SeatCapVolume {
            get {
                return this.seatCapVolumeField;
            }
            set {
                this.seatCapVolumeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatCapVolumeSpecified {
            get {
                return this.seatCapVolumeFieldSpecified;
            }
            set {
                this.seatCapVolumeFieldSpecified = value;
            }
        }

        public string SeatCapVolumeLabel {
            get {
                return this.seatCapVolumeLabelField;
            }
            set {
                this.seatCapVolumeLabelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PumpCharacterization))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SamplerCharacterization))]
    public class BaseCharacterization {
        
        private string moduleCharacterizationField;

        public string ModuleCharacterization {
            get {
                return this.moduleCharacterizationField;
            }
            set {
                this.moduleCharacterizationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SamplerCharacterization : BaseCharacterization {
        
        private double syringeVolumeField;

        public double SyringeVolume {
            get {
                return this.syringeVolumeField;
            }
            set {
                this.syringeVolumeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpCharacterization : BaseCharacterization {
        
        private string solvent1Field;
        
        private string solvent2Field;
        
        private string mixerField;

        public string Solvent1 {
            get {
                return this.solvent1Field;
            }
            set {
                this.solvent1Field = value;
            }
        }

        public string Solvent2 {
            get {
                return this.solvent2Field;
            }
            set {
                this.solvent2Field = value;
            }
        }

        public string Mixer {
            get {
                return this.mixerField;
            }
            set {
                this.mixerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ISET1Model))]
    public class ModelParameterBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ISET1Model : ModelParameterBase {
        
        private PumpDescription sourcePumpField;
        
        private SamplerDescription sourceSamplerField;
        
        private PumpDescription targetPumpField;
        
        private SamplerDescription targetSamplerField;
        
        private bool manualSelectSolventModelField;
        
        private string solvent1Field;
        
        private string solvent2Field;
        
        private double delayVolumeOffsetField;
        
        private bool enableTuningField;
        
        private bool manualSelectSourceSamplerParamField;
        
        private SamplerParameterType sourceSamplerParamsField;
        
        private bool manualSelectSourcePumpParamField;
        
        private PumpParameterType sourcePumpParamsField;

        public PumpDescription SourcePump {
            get {
                return this.sourcePumpField;
            }
            set {
                this.sourcePumpField = value;
            }
        }

        public SamplerDescription SourceSampler {
            get {
                return this.sourceSamplerField;
            }
            set {
                this.sourceSamplerField = value;
            }
        }

        public PumpDescription TargetPump {
            get {
                return this.targetPumpField;
            }
            set {
                this.targetPumpField = value;
            }
        }

        public SamplerDescription TargetSampler {
            get {
                return this.targetSamplerField;
            }
            set {
                this.targetSamplerField = value;
            }
        }

        public bool ManualSelectSolventModel {
            get {
                return this.manualSelectSolventModelField;
            }
            set {
                this.manualSelectSolventModelField = value;
            }
        }

        public string Solvent1 {
            get {
                return this.solvent1Field;
            }
            set {
                this.solvent1Field = value;
            }
        }

        public string Solvent2 {
            get {
                return this.solvent2Field;
            }
            set {
                this.solvent2Field = value;
            }
        }

        public double DelayVolumeOffset {
            get {
                return this.delayVolumeOffsetField;
            }
            set {
                this.delayVolumeOffsetField = value;
            }
        }

        public bool EnableTuning {
            get {
                return this.enableTuningField;
            }
            set {
                this.enableTuningField = value;
            }
        }

        public bool ManualSelectSourceSamplerParam {
            get {
                return this.manualSelectSourceSamplerParamField;
            }
            set {
                this.manualSelectSourceSamplerParamField = value;
            }
        }

        public SamplerParameterType SourceSamplerParams {
            get {
                return this.sourceSamplerParamsField;
            }
            set {
                this.sourceSamplerParamsField = value;
            }
        }

        public bool ManualSelectSourcePumpParam {
            get {
                return this.manualSelectSourcePumpParamField;
            }
            set {
                this.manualSelectSourcePumpParamField = value;
            }
        }

        public PumpParameterType SourcePumpParams {
            get {
                return this.sourcePumpParamsField;
            }
            set {
                this.sourcePumpParamsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpParameterType {
        
        private double compressibility1Field;
        
        private bool compressibility1FieldSpecified;
        
        private double compressibility2Field;
        
        private bool compressibility2FieldSpecified;
        
        private double pressureField;
        
        private bool pressureFieldSpecified;
        
        private int timetableCurveValueField;
        
        private bool timetableCurveValueFieldSpecified;

        public double Compressibility1 {
            get {
                return this.compressibility1Field;
            }
            set {
                this.compressibility1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Compressibility1Specified {
            get {
                return this.compressibility1FieldSpecified;
            }
            set {
                this.compressibility1FieldSpecified = value;
            }
        }

        public double Compressibility2 {
            get {
                return this.compressibility2Field;
            }
            set {
                this.compressibility2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Compressibility2Specified {
            get {
                return this.compressibility2FieldSpecified;
            }
            set {
                this.compressibility2FieldSpecified = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PressureSpecified {
            get {
                return this.pressureFieldSpecified;
            }
            set {
                this.pressureFieldSpecified = value;
            }
        }

        public int TimetableCurveValue {
            get {
                return this.timetableCurveValueField;
            }
            set {
                this.timetableCurveValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimetableCurveValueSpecified {
            get {
                return this.timetableCurveValueFieldSpecified;
            }
            set {
                this.timetableCurveValueFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmulationModeType {
        
        private bool enabledField;
        
        private string modelField;
        
        private string manufacturerField;
        
        private ISET1Model iSETV1ParameterField;
        
        private GenericEmulationParameter genericEmulationParameterField;

        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }

        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }

        public ISET1Model ISETV1Parameter {
            get {
                return this.iSETV1ParameterField;
            }
            set {
                this.iSETV1ParameterField = value;
            }
        }

        public GenericEmulationParameter GenericEmulationParameter {
            get {
                return this.genericEmulationParameterField;
            }
            set {
                this.genericEmulationParameterField = value;
            }
        }
    }
}
