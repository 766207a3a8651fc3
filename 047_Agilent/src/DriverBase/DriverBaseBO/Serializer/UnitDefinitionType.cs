namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UnitDefinitionType
    {
        private string typeField;

        private string propertyNameField;

        private UnitDescriptionType baseUnitField;

        private System.Collections.Generic.List<UnitDescriptionType> conversionUnitsField;

        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public string PropertyName
        {
            get
            {
                return this.propertyNameField;
            }
            set
            {
                this.propertyNameField = value;
            }
        }

        public UnitDescriptionType BaseUnit
        {
            get
            {
                return this.baseUnitField;
            }
            set
            {
                this.baseUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ConversionUnits")]
        public System.Collections.Generic.List<UnitDescriptionType> ConversionUnits
        {
            get
            {
                return this.conversionUnitsField;
            }
            set
            {
                this.conversionUnitsField = value;
            }
        }
    }
}
