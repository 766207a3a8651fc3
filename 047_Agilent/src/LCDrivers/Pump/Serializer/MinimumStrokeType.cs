namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MinimumStrokeType
    {
        private bool automaticStrokeCalculationField;
        private double strokeValueField;
        private bool strokeValueFieldSpecified;

        public bool AutomaticStrokeCalculation
        {
            get
            {
                return this.automaticStrokeCalculationField;
            }
            set
            {
                this.automaticStrokeCalculationField = value;
            }
        }

        public double StrokeValue
        {
            get
            {
                return this.strokeValueField;
            }
            set
            {
                this.strokeValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrokeValueSpecified
        {
            get
            {
                return this.strokeValueFieldSpecified;
            }
            set
            {
                this.strokeValueFieldSpecified = value;
            }
        }
    }
}
