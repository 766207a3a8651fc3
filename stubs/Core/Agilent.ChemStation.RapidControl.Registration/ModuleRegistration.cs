// Stand-in for the root of a module registration file.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    [XmlRoot("ModuleRegistration")]
    public class ModuleRegistration
    {
        [XmlElement("Instrument")]
        public Instrument[] Instruments { get; set; }

        [XmlArray("GlobalModules")]
        [XmlArrayItem("Module")]
        public Module[] GlobalModules { get; set; }
    }
}
