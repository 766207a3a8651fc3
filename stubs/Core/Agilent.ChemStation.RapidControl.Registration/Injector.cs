// Stand-in for the registered port of a driver's injector.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class Injector
    {
        [XmlAttribute]
        public string ID { get; set; }

        [XmlAttribute]
        public EInjectorPort FixedInjectorPort { get; set; }
    }
}
