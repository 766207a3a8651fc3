namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConfigExtendedSolventTypeDefinitionType {
        
        private string nameField;
        
        private bool isPureField;
        
        private int cRCField;
        
        private List<string> solventStripesField;
        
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
        public List<string> SolventStripes {
            get {
                return this.solventStripesField;
            }
            set {
                this.solventStripesField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConfigExtendedSolventDescriptionType {
        
        private ConfigExtendedSolventTypeDefinitionType definitionField;
        
        private double percentField;
        
        public ConfigExtendedSolventTypeDefinitionType Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
        
        public double Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
            }
        }
    }
}
