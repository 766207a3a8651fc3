// Stand-in for the application filter of a registered instrument or module: products, instrument types, minimum version and required licence.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class AppFilter
    {
        [XmlAttribute]
        public bool LC { get; set; } = true;

        [XmlAttribute]
        public bool GC { get; set; } = true;

        [XmlAttribute]
        public bool CE { get; set; } = true;

        [XmlAttribute]
        public bool UVVis { get; set; } = true;

        [XmlAttribute]
        public bool LCMS { get; set; } = true;

        [XmlAttribute]
        public bool GCMS { get; set; } = true;

        [XmlAttribute]
        public bool CEMS { get; set; } = true;

        [XmlAttribute]
        public string InstTypeFilter { get; set; }

        [XmlAttribute]
        public string OLInstTypeFilter { get; set; }

        [XmlAttribute]
        public string MinimumProductVersion { get; set; }

        [XmlAttribute]
        public string OLRequiredLicense { get; set; }
    }
}
