namespace Agilent.LCDrivers.Sampler.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class WellPlateDefinitions {

        private System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType> wellPlateDefinitionArrayField;

        private string schemaVersionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WellPlateDefinitionArray")]
        public System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType> WellPlateDefinitionArray {
            get {
                return this.wellPlateDefinitionArrayField;
            }
            set {
                this.wellPlateDefinitionArrayField = value;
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
