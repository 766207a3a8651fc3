// Stand-in for the tray view options of a registered module.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class TrayUICustomization
    {
        [XmlAttribute]
        public string BackColor { get; set; }

        [XmlAttribute]
        public bool ShowControlPanel { get; set; }
    }
}
