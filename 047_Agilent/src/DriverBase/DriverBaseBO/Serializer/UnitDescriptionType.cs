namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UnitDescriptionType
    {
        private UnitEnum unitField;

        private string formatStringField;

        private string maskStringField;

        private string firmwareFormatStringField;

        public UnitEnum Unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                this.unitField = value;
            }
        }

        public string FormatString
        {
            get
            {
                return this.formatStringField;
            }
            set
            {
                this.formatStringField = value;
            }
        }

        public string MaskString
        {
            get
            {
                return this.maskStringField;
            }
            set
            {
                this.maskStringField = value;
            }
        }

        public string FirmwareFormatString
        {
            get
            {
                return this.firmwareFormatStringField;
            }
            set
            {
                this.firmwareFormatStringField = value;
            }
        }
    }
}
