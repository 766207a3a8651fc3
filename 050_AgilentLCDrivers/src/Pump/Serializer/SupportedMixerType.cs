namespace Agilent.LCDrivers.Pump.Serializer {
    
    
    /// <summary>
    ///Information regarding a supported mixer type
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedMixerType {
        
        private MixerTypeEnum mixerTypeField;
        
        private string mixerFwStringField;
        
        /// <summary>
        ///Identifies a supported mixer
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
        ///Mixer type identifier send by firmware in assembly modules
        ///</summary>
        public string MixerFwString {
            get {
                return this.mixerFwStringField;
            }
            set {
                this.mixerFwStringField = value;
            }
        }
    }
}
