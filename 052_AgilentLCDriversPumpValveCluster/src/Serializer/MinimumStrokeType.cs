using System;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
    /// <summary>
    /// Minimum stroke of a pump channel in the method document.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class MinimumStrokeType
    {

        private bool automaticStrokeCalculationField;

        private double strokeValueField;

        private bool strokeValueSpecifiedField;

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
                return this.strokeValueSpecifiedField;
            }
            set
            {
                this.strokeValueSpecifiedField = value;
            }
        }
    }
}
