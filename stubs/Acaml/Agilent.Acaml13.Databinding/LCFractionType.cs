// Stand-in for the ACAML data binding class LCFractionType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class LCFractionType : AcamlElement
    {
        public LCFractionType()
        {
        }

        public LCFractionType(string id, int ver, string name)
        {
            Id = id;
            Ver = ver;
            Name = name;
        }

        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public int Ver { get; set; }
        public string Name { get; set; }
        public IntegerType Number { get; set; }
        public string Location { get; set; }
        public TimePeriodType StartTime { get; set; }
        public TimePeriodType EndTime { get; set; }
        public DoubleUnitType Volume { get; set; }
        public string Reason { get; set; }
        public string Well { get; set; }
        public DoubleType Mass { get; set; }
    }
}
