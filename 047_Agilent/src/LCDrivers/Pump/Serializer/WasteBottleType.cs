namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WasteBottleType
    {
        private bool downloadBottleFillingOnField;
        private double bottleFillingField;
        private double bottleMaxFillingField;

        public bool DownloadBottleFillingOn
        {
            get
            {
                return this.downloadBottleFillingOnField;
            }
            set
            {
                this.downloadBottleFillingOnField = value;
            }
        }

        public double BottleFilling
        {
            get
            {
                return this.bottleFillingField;
            }
            set
            {
                this.bottleFillingField = value;
            }
        }

        public double BottleMaxFilling
        {
            get
            {
                return this.bottleMaxFillingField;
            }
            set
            {
                this.bottleMaxFillingField = value;
            }
        }
    }
}
