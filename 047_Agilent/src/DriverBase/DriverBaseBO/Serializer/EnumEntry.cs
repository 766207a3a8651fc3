namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EnumEntry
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
}
