// Stand-in for a named value of a module's method meta data.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.PersistStorage
{
    public class MethodOption
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}
