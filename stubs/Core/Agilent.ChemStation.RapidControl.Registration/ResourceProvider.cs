// Stand-in for a registered resource provider: the interface that provides it, whether its resources belong to the configuration, the method or the pretreatment, and the registers they are replicated to.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class ResourceProvider
    {
        [XmlAttribute]
        public string ID { get; set; }

        [XmlAttribute]
        public EResourceSource Source { get; set; }

        [XmlAttribute]
        public bool IsConfig { get; set; }

        [XmlAttribute]
        public bool IsMethod { get; set; }

        [XmlAttribute]
        public bool IsPretreatment { get; set; }

        [XmlElement("RegisterMapping")]
        public RegisterMapping[] RegisterMapping { get; set; }
    }
}
