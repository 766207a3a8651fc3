// Stand-in for the auxiliary trace options of a registered module.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class AuxTraceMapping
    {
        [XmlAttribute]
        public bool StoreAllAsDefault { get; set; }

        [XmlElement("AuxTrace")]
        public AuxTrace[] AuxTrace { get; set; }
    }
}
