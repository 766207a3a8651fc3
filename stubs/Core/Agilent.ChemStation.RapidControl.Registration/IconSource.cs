// Stand-in for an icon of the module registration: an .ico file or an assembly with the icon as a named resource.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class IconSource
    {
        [XmlAttribute]
        public string IconFileOrAssembly { get; set; }

        [XmlAttribute]
        public string ResourceName { get; set; }
    }
}
