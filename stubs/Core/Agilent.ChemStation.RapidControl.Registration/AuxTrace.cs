// Stand-in for the registered mapping of one auxiliary trace.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class AuxTrace
    {
        [XmlAttribute]
        public string ID { get; set; }

        [XmlAttribute]
        public bool StoreAsDefault { get; set; }
    }
}
