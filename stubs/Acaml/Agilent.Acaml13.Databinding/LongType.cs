// Stand-in for the ACAML long value type.
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class LongType : AcamlElement
    {
        public LongType()
        {
        }

        public LongType(long val)
        {
            Val = val;
        }

        [XmlAttribute]
        public long Val { get; set; }
    }
}
