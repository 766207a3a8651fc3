namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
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
}
