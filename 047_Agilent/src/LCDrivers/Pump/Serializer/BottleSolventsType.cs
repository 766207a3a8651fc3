namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BottleSolventsType
    {
        private bool downloadBottleFillingAOnField;
        private double bottleFillingAField;
        private double bottleMaxFillingAField;
        private bool downloadBottleFillingBOnField;
        private double bottleFillingBField;
        private double bottleMaxFillingBField;
        private bool downloadBottleFillingCOnField;
        private double bottleFillingCField;
        private double bottleMaxFillingCField;
        private bool downloadBottleFillingDOnField;
        private double bottleFillingDField;
        private double bottleMaxFillingDField;

        public bool DownloadBottleFillingAOn
        {
            get
            {
                return this.downloadBottleFillingAOnField;
            }
            set
            {
                this.downloadBottleFillingAOnField = value;
            }
        }

        public double BottleFillingA
        {
            get
            {
                return this.bottleFillingAField;
            }
            set
            {
                this.bottleFillingAField = value;
            }
        }

        public double BottleMaxFillingA
        {
            get
            {
                return this.bottleMaxFillingAField;
            }
            set
            {
                this.bottleMaxFillingAField = value;
            }
        }

        public bool DownloadBottleFillingBOn
        {
            get
            {
                return this.downloadBottleFillingBOnField;
            }
            set
            {
                this.downloadBottleFillingBOnField = value;
            }
        }

        public double BottleFillingB
        {
            get
            {
                return this.bottleFillingBField;
            }
            set
            {
                this.bottleFillingBField = value;
            }
        }

        public double BottleMaxFillingB
        {
            get
            {
                return this.bottleMaxFillingBField;
            }
            set
            {
                this.bottleMaxFillingBField = value;
            }
        }

        public bool DownloadBottleFillingCOn
        {
            get
            {
                return this.downloadBottleFillingCOnField;
            }
            set
            {
                this.downloadBottleFillingCOnField = value;
            }
        }

        public double BottleFillingC
        {
            get
            {
                return this.bottleFillingCField;
            }
            set
            {
                this.bottleFillingCField = value;
            }
        }

        public double BottleMaxFillingC
        {
            get
            {
                return this.bottleMaxFillingCField;
            }
            set
            {
                this.bottleMaxFillingCField = value;
            }
        }

        public bool DownloadBottleFillingDOn
        {
            get
            {
                return this.downloadBottleFillingDOnField;
            }
            set
            {
                this.downloadBottleFillingDOnField = value;
            }
        }

        public double BottleFillingD
        {
            get
            {
                return this.bottleFillingDField;
            }
            set
            {
                this.bottleFillingDField = value;
            }
        }

        public double BottleMaxFillingD
        {
            get
            {
                return this.bottleMaxFillingDField;
            }
            set
            {
                this.bottleMaxFillingDField = value;
            }
        }
    }
}
