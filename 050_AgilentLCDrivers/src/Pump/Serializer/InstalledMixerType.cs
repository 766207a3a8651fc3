namespace Agilent.LCDrivers.Pump.Serializer {
    
    
    /// <summary>
    ///Mixer description including mixer type and custom mixer string.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstalledMixerType {
        
        private MixerTypeEnum mixerTypeField;
        
        private string customMixerField;
        
        /// <summary>
        ///Mixer Type
        ///</summary>
        public MixerTypeEnum MixerType {
            get {
                return this.mixerTypeField;
            }
            set {
                this.mixerTypeField = value;
            }
        }
        
        /// <summary>
        ///Dientifier of custom mixer
        ///</summary>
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
