namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SealWashType
    {
        private SealWashOptionEnum optionField;
        private double singleWashDurationField;
        private double periodField;
        private double periodDurationField;

        public SealWashOptionEnum Option
        {
            get
            {
                return this.optionField;
            }
            set
            {
                this.optionField = value;
            }
        }

        public double SingleWashDuration
        {
            get
            {
                return this.singleWashDurationField;
            }
            set
            {
                this.singleWashDurationField = value;
            }
        }

        public double Period
        {
            get
            {
                return this.periodField;
            }
            set
            {
                this.periodField = value;
            }
        }

        public double PeriodDuration
        {
            get
            {
                return this.periodDurationField;
            }
            set
            {
                this.periodDurationField = value;
            }
        }
    }
}
