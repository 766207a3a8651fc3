namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UnitDictionaryType
    {
        private System.Collections.Generic.List<UnitDefinitionType> unitDefinitionField;

        private string moduleTypeField;

        [System.Xml.Serialization.XmlElementAttribute("UnitDefinition")]
        public System.Collections.Generic.List<UnitDefinitionType> UnitDefinition
        {
            get
            {
                return this.unitDefinitionField;
            }
            set
            {
                this.unitDefinitionField = value;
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
    }
}
