// Stand-in for the ACAML time period type (a value and its time unit).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class TimePeriodType : AcamlElement
    {
        /// <summary>
        /// The unit a time period has when none is given.
        /// </summary>
        public const string DefaultUnit = "min";

        public TimePeriodType()
        {
        }

        public TimePeriodType(double val, string unit)
        {
            Val = val;
            Unit = unit;
        }

        [XmlAttribute]
        public double Val { get; set; }

        [XmlAttribute]
        public string Unit { get; set; }

        public static implicit operator TimePeriodType(double val)
        {
            return new TimePeriodType(val, DefaultUnit);
        }
    }
}
