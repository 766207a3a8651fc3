// Stand-in for the ACAML integer value type.
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class IntegerType : AcamlElement
    {
        public IntegerType()
        {
        }

        public IntegerType(long val)
        {
            Val = val;
        }

        [XmlAttribute]
        public long Val { get; set; }

        public static implicit operator IntegerType(int val)
        {
            return new IntegerType(val);
        }

        public static explicit operator int(IntegerType value)
        {
            return checked((int)value.Val);
        }
    }
}
