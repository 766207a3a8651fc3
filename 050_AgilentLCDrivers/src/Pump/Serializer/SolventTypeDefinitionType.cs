namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SolventTypeDefinitionType {
        
        private int solventTypeIDField;
        
        private string solventNameField;
        
        private System.Collections.Generic.List<int> compressValuesField;
        
        private ThermalExpansionType thermalExpansionField;
        
        private CreateContextType contextField;
        
        public int SolventTypeID {
            get {
                return this.solventTypeIDField;
            }
            set {
                this.solventTypeIDField = value;
            }
        }
        
        public string SolventName {
            get {
                return this.solventNameField;
            }
            set {
                this.solventNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CompressValues")]
        public System.Collections.Generic.List<int> CompressValues {
            get {
                return this.compressValuesField;
            }
            set {
                this.compressValuesField = value;
            }
        }
        
        public ThermalExpansionType ThermalExpansion {
            get {
                return this.thermalExpansionField;
            }
            set {
                this.thermalExpansionField = value;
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
