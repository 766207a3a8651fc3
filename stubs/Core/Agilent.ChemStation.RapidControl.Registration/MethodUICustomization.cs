// Stand-in for the method editor options of a registered module.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class MethodUICustomization
    {
        [XmlAttribute]
        public bool ShowUploadMethodButton { get; set; }
    }
}
