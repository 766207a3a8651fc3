// Stand-in for a trigger source of a trigger module and the token the collector knows it by.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class TriggerChannel
    {
        [XmlAttribute]
        public string TriggerSourceID { get; set; }

        [XmlAttribute]
        public string TriggerToken { get; set; }

        [XmlAttribute]
        public string ModuleShortName { get; set; }

        [XmlAttribute]
        public EExternalDelayTime ExternalDelayTime { get; set; }
    }
}
