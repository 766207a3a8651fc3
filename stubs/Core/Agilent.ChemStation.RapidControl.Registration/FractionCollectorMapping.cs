// Stand-in for the fraction collector tokens of the registration: trigger modules and channels, special locations.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class FractionCollectorMapping
    {
        [XmlAttribute]
        public string DefaultTriggerToken { get; set; }

        [XmlElement("TriggerModule")]
        public TriggerModule[] TriggerModule { get; set; }

        [XmlElement("SpecialLocation")]
        public SpecialLocation[] SpecialLocation { get; set; }
    }
}
