// Stand-in for the ACAML double value type.
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class DoubleType : AcamlElement
    {
        public DoubleType()
        {
        }

        public DoubleType(double val)
        {
            Val = val;
        }

        [XmlAttribute]
        public double Val { get; set; }

        public static implicit operator DoubleType(double val)
        {
            return new DoubleType(val);
        }

        public static implicit operator double(DoubleType value)
        {
            return value.Val;
        }
    }
}
