// Stand-in for the token of a special fraction collector location.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class SpecialLocation
    {
        [XmlAttribute]
        public ESpecialLocationType Type { get; set; }

        [XmlAttribute]
        public string Token { get; set; }
    }
}
