// Stand-in for an instrument type of the module registration: its modules, combined modules and auto configuration interfaces.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class Instrument
    {
        [XmlAttribute]
        public string UniqueInstID { get; set; }

        [XmlAttribute]
        public string NLSInstrumentName { get; set; }

        [XmlAttribute]
        public bool IsInstalled { get; set; } = true;

        public AppFilter AppFilter { get; set; }

        public Interfaces Interfaces { get; set; }

        /// <summary>The cross check of the methods of the instrument's modules, when the instrument has one.</summary>
        public MethodCrossCheck MethodCrossCheck { get; set; }

        [XmlElement("Module")]
        public Module[] Module { get; set; }

        [XmlElement("CombinedModule")]
        public Module[] CombinedModule { get; set; }
    }
}
