// Stand-in for the pretreatment editor options of a registered module.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class PretreatUICustomization
    {
        [XmlAttribute]
        public bool AllowPretreatAvoidance { get; set; }

        [XmlAttribute]
        public bool AllowImportExport { get; set; }
    }
}
