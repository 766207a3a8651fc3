// Stand-in for an interface slot of the module registration: the driver assembly file and the class created from it.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class DotNETInterface
    {
        [XmlAttribute]
        public string Assembly { get; set; }

        [XmlAttribute]
        public string Class { get; set; }
    }
}
