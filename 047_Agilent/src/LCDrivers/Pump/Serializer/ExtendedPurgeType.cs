namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExtendedPurgeType
    {
        private bool purgeOnField;
        private double durationField;
        private double flowField;
        private double compositionBField;
        private double compositionCField;
        private bool compositionCFieldSpecified;
        private double compositionDField;
        private bool compositionDFieldSpecified;

        public bool PurgeOn
        {
            get
            {
                return this.purgeOnField;
            }
            set
            {
                this.purgeOnField = value;
            }
        }

        public double Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }

        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                this.flowField = value;
            }
        }

        public double CompositionB
        {
            get
            {
                return this.compositionBField;
            }
            set
            {
                this.compositionBField = value;
            }
        }

        public double CompositionC
        {
            get
            {
                return this.compositionCField;
            }
            set
            {
                this.compositionCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionCSpecified
        {
            get
            {
                return this.compositionCFieldSpecified;
            }
            set
            {
                this.compositionCFieldSpecified = value;
            }
        }

        public double CompositionD
        {
            get
            {
                return this.compositionDField;
            }
            set
            {
                this.compositionDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionDSpecified
        {
            get
            {
                return this.compositionDFieldSpecified;
            }
            set
            {
                this.compositionDFieldSpecified = value;
            }
        }
    }
}
