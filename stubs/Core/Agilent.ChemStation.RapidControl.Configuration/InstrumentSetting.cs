// Stand-in for a named option the host keeps in the instrument configuration file.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Configuration
{
    public class InstrumentSetting
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}
