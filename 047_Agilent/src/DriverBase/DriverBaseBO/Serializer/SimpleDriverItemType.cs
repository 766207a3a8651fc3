namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleEnumDriverItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleDoubleDriverItemType))]
    public class SimpleDriverItemType : DriverItemType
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
}
