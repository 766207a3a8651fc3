// Stand-in for the method resolution options of a registered module.
using System.Xml.Serialization;
using Agilent.RapidControl.ProcessInterfaces;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class MethodResolutionCustomization
    {
        [XmlAttribute]
        public bool ShowInconsistencyReport { get; set; }

        [XmlAttribute]
        public EMethodResolutionCancelAction CancelAction { get; set; }
    }
}
