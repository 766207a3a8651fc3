namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DriverItems", Namespace="", IsNullable=false)]
    public class DriverItemsType
    {
        private System.Collections.Generic.List<DriverItemType> driverItemField;

        private string schemaVersionField;

        [System.Xml.Serialization.XmlElementAttribute("DriverItem")]
        public System.Collections.Generic.List<DriverItemType> DriverItem
        {
            get
            {
                return this.driverItemField;
            }
            set
            {
                this.driverItemField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComplexDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutableDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleDoubleDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleEnumDriverItemType))]
    public class DriverItemType
    {
        private string idField;

        private DriverItemAccessModeEnum processAccessModeField;

        private bool processAccessModeFieldSpecified;

        private DriverItemAccessModeEnum controlAccessModeField;

        private bool controlAccessModeFieldSpecified;

        private DriverItemAccessModeEnum configAccessModeField;

        private bool configAccessModeFieldSpecified;

        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public DriverItemAccessModeEnum ProcessAccessMode
        {
            get
            {
                return this.processAccessModeField;
            }
            set
            {
                this.processAccessModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessAccessModeSpecified
        {
            get
            {
                return this.processAccessModeFieldSpecified;
            }
            set
            {
                this.processAccessModeFieldSpecified = value;
            }
        }

        public DriverItemAccessModeEnum ControlAccessMode
        {
            get
            {
                return this.controlAccessModeField;
            }
            set
            {
                this.controlAccessModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlAccessModeSpecified
        {
            get
            {
                return this.controlAccessModeFieldSpecified;
            }
            set
            {
                this.controlAccessModeFieldSpecified = value;
            }
        }

        public DriverItemAccessModeEnum ConfigAccessMode
        {
            get
            {
                return this.configAccessModeField;
            }
            set
            {
                this.configAccessModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConfigAccessModeSpecified
        {
            get
            {
                return this.configAccessModeFieldSpecified;
            }
            set
            {
                this.configAccessModeFieldSpecified = value;
            }
        }
    }
}
