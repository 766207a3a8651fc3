namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstalledMixerType {
        
        private MixerTypeEnum mixerTypeField;
        
        private string customMixerField;
        
        public MixerTypeEnum MixerType {
            get {
                return this.mixerTypeField;
            }
            set {
                this.mixerTypeField = value;
            }
        }
        
        public string CustomMixer {
            get {
                return this.customMixerField;
            }
            set {
                this.customMixerField = value;
            }
        }
    }
}
