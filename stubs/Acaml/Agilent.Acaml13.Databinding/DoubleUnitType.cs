// Stand-in for the ACAML double value type with an optional unit.
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class DoubleUnitType : AcamlElement
    {
        public DoubleUnitType()
        {
        }

        public DoubleUnitType(double val, string unit)
        {
            Val = val;
            Unit = unit;
        }

        [XmlAttribute]
        public double Val { get; set; }

        [XmlAttribute]
        public string Unit { get; set; }

        public bool IsValidUnit
        {
            get { return Unit != null; }
        }

        public static implicit operator DoubleUnitType(double val)
        {
            return new DoubleUnitType(val, null);
        }

        public static explicit operator double(DoubleUnitType value)
        {
            return value.Val;
        }
    }
}
