namespace Agilent.LCDrivers.FlexCube.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeStatusSSValveType {
        
        private int positionField;
        
        private string channel1UserNameField;
        
        private string channel2UserNameField;
        
        /// <remarks/>
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public string Channel1UserName {
            get {
                return this.channel1UserNameField;
            }
            set {
                this.channel1UserNameField = value;
            }
        }
        
        /// <remarks/>
        public string Channel2UserName {
            get {
                return this.channel2UserNameField;
            }
            set {
                this.channel2UserNameField = value;
            }
        }
    }
}
