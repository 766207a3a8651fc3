namespace Agilent.LCDrivers.Common.CombinedConfig.Serializer {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubModuleConfigType {
        
        private string deviceIDField;
        
        private string configXmlField;

        /// <remarks/>
        public string DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        /// <remarks/>
        public string ConfigXml {
            get {
                return this.configXmlField;
            }
            set {
                this.configXmlField = value;
            }
        }
    }
}
