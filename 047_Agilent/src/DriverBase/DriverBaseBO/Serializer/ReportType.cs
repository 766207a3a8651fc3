namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReportType : SectionType
    {
        private string moduleDisplayNameField;

        private string moduleTypeField;

        private string schemaVersionField;
        
        public ReportType()
        {
            this.schemaVersionField = "1.0.0.0";
        }

        public string ModuleDisplayName
        {
            get
            {
                return this.moduleDisplayNameField;
            }
            set
            {
                this.moduleDisplayNameField = value;
            }
        }

        public string ModuleType
        {
            get
            {
                return this.moduleTypeField;
            }
            set
            {
                this.moduleTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion
        {
            get
            {
                return this.schemaVersionField;
            }
            set
            {
                this.schemaVersionField = value;
            }
        }
    }
}
