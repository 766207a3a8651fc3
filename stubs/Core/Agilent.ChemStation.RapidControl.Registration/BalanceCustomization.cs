// Stand-in for how the host offers a module's balance.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class BalanceCustomization
    {
        [XmlAttribute]
        public BalanceMode Mode { get; set; }

        [XmlAttribute]
        public string ActionID { get; set; }
    }
}
