using System;
using System.Xml;
using System.Xml.Serialization;
namespace Agilent.DriverBase.DriverBaseBO.Serializer {


    [System.Xml.Serialization.XmlRootAttribute("DriverItems", Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DriverItemsType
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

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutableDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComplexDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleDoubleDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleEnumDriverItemType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DriverItemType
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class EnumEntry
    {

        private string idField;

        private string localizedNameResourceField;

        private string valueField;

        private System.Collections.Generic.List<string> configConditionPropertyPathField;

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

        public string LocalizedNameResource
        {
            get
            {
                return this.localizedNameResourceField;
            }
            set
            {
                this.localizedNameResourceField = value;
            }
        }

        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ConfigConditionPropertyPath")]
        public System.Collections.Generic.List<string> ConfigConditionPropertyPath
        {
            get
            {
                return this.configConditionPropertyPathField;
            }
            set
            {
                this.configConditionPropertyPathField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ExecutableDriverItemType : DriverItemType
    {

        private string assemblyNameField;

        private string classNameField;

        public string AssemblyName
        {
            get
            {
                return this.assemblyNameField;
            }
            set
            {
                this.assemblyNameField = value;
            }
        }

        public string ClassName
        {
            get
            {
                return this.classNameField;
            }
            set
            {
                this.classNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ComplexDriverItemType : DriverItemType
    {

        private string assemblyNameField;

        private string classNameField;

        public string AssemblyName
        {
            get
            {
                return this.assemblyNameField;
            }
            set
            {
                this.assemblyNameField = value;
            }
        }

        public string ClassName
        {
            get
            {
                return this.classNameField;
            }
            set
            {
                this.classNameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleDoubleDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleEnumDriverItemType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SimpleDriverItemType : DriverItemType
    {

        private string localizedNameResourceField;

        private string dataObjectPropertyPathField;

        private System.Collections.Generic.List<string> configConditionPropertyPathField;

        public string LocalizedNameResource
        {
            get
            {
                return this.localizedNameResourceField;
            }
            set
            {
                this.localizedNameResourceField = value;
            }
        }

        public string DataObjectPropertyPath
        {
            get
            {
                return this.dataObjectPropertyPathField;
            }
            set
            {
                this.dataObjectPropertyPathField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ConfigConditionPropertyPath")]
        public System.Collections.Generic.List<string> ConfigConditionPropertyPath
        {
            get
            {
                return this.configConditionPropertyPathField;
            }
            set
            {
                this.configConditionPropertyPathField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SimpleDoubleDriverItemType : SimpleDriverItemType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SimpleEnumDriverItemType : SimpleDriverItemType
    {

        private System.Collections.Generic.List<EnumEntry> enumEntryField;

        [System.Xml.Serialization.XmlElementAttribute("EnumEntry")]
        public System.Collections.Generic.List<EnumEntry> EnumEntry
        {
            get
            {
                return this.enumEntryField;
            }
            set
            {
                this.enumEntryField = value;
            }
        }
    }
}
