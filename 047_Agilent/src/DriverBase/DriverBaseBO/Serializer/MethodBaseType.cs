namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodBaseType
    {
        private string configurationXmlField;

        private MethodBaseTypeTimetable timetableField;

        private string moduleTypeField;

        private string schemaVersionField;

        public string ConfigurationXml
        {
            get
            {
                return this.configurationXmlField;
            }
            set
            {
                this.configurationXmlField = value;
            }
        }

        public MethodBaseTypeTimetable Timetable
        {
            get
            {
                return this.timetableField;
            }
            set
            {
                this.timetableField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
