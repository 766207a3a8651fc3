// Stand-in for a module that can trigger a fraction collector.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class TriggerModule
    {
        [XmlAttribute]
        public string ModuleID { get; set; }

        [XmlElement("Channel")]
        public TriggerChannel[] Channel { get; set; }
    }
}
