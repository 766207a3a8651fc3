namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConfigBaseType
    {
        private string displayNameField;

        private string serialNumberField;

        private string moduleTypeField;

        private string moduleDisplayTypeField;

        private System.Collections.Generic.List<DiagTraceProperty> diagTracePropertiesField;

        private string schemaVersionField;

        public string DisplayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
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

        public string ModuleDisplayType
        {
            get
            {
                return this.moduleDisplayTypeField;
            }
            set
            {
                this.moduleDisplayTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiagTraceProperties")]
        public System.Collections.Generic.List<DiagTraceProperty> DiagTraceProperties
        {
            get
            {
                return this.diagTracePropertiesField;
            }
            set
            {
                this.diagTracePropertiesField = value;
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
