namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtendedSolventTypeSolventDescription {
        
        private ExtendedSolventTypeDefinitionType definitionField;
        
        private double percentField;
        
        public ExtendedSolventTypeDefinitionType Definition {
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
