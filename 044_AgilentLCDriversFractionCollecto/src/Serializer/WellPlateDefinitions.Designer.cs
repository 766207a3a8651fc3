using System.Xml.Serialization;

namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class WellPlateDefinitions {
        
        private System.Collections.Generic.List<LCBaseBO.Serializer.TrayWellPlateDefinitionType> wellPlateDefinitionArrayField;
        
        private string schemaVersionField;

        [System.Xml.Serialization.XmlElementAttribute("WellPlateDefinitionArray")]
        public System.Collections.Generic.List<LCBaseBO.Serializer.TrayWellPlateDefinitionType> WellPlateDefinitionArray {
            get {
                return this.wellPlateDefinitionArrayField;
            }
            set {
                this.wellPlateDefinitionArrayField = value;
            }
        }
        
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
