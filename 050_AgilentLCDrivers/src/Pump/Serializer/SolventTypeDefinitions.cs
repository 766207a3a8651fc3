namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategory("code")]
    public class SolventTypeDefinitions {
        private System.Collections.Generic.List<SolventTypeDefinitionType> solventTypeArrayField;
        private string schemaVersionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SolventTypeArray")]
        public System.Collections.Generic.List<SolventTypeDefinitionType> SolventTypeArray {
            get {
                return this.solventTypeArrayField;
            }
            set {
                this.solventTypeArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
    }
}
