// Stand-in for the interface logging options of a registered module.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class Debugging
    {
        [XmlAttribute]
        public bool InterfaceLogging { get; set; }

        [XmlAttribute]
        public int InterfaceLoggingMaxLines { get; set; }
    }
}
