// Stand-in for a registered resource provider and the registers its resources are replicated to.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class ResourceProvider
    {
        [XmlAttribute]
        public string ID { get; set; }

        [XmlElement("RegisterMapping")]
        public RegisterMapping[] RegisterMapping { get; set; }
    }
}
