// Stand-in for the connection of a configured module.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Configuration
{
    public class ConnectionInfo
    {
        [XmlAttribute]
        public ConnectionType Type { get; set; }

        [XmlAttribute]
        public string Address { get; set; }

        [XmlAttribute]
        public string SubAddress { get; set; }

        [XmlAttribute]
        public string Details { get; set; }

        [XmlAttribute]
        public bool Shared { get; set; }
    }
}
