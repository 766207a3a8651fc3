namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtendedSolventTypeDefinitionType {
        
        private string nameField;
        
        private bool isPureField;
        
        private int cRCField;
        
        private System.Collections.Generic.List<string> solventStripesField;
        
        private CreateContextType contextField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool IsPure {
            get {
                return this.isPureField;
            }
            set {
                this.isPureField = value;
            }
        }
        
        public int CRC {
            get {
                return this.cRCField;
            }
            set {
                this.cRCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SolventStripes")]
        public System.Collections.Generic.List<string> SolventStripes {
            get {
                return this.solventStripesField;
            }
            set {
                this.solventStripesField = value;
            }
        }
        
        public CreateContextType Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
    }
}
