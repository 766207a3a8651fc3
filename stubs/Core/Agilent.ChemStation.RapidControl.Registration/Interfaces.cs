// Stand-in for the interface slots of a registered module or instrument.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class Interfaces
    {
        [XmlAttribute]
        public bool IsUnifiedControlIF { get; set; }

        public DotNETInterface ControlIF { get; set; }

        public DotNETInterface ConfigIF { get; set; }

        public DotNETInterface ProcessIF { get; set; }

        public DotNETInterface GenericIF { get; set; }

        public DotNETInterface ConfigUI { get; set; }

        public DotNETInterface MethodUI { get; set; }

        public DotNETInterface SoftConfigUI { get; set; }

        public DotNETInterface StatusUI { get; set; }

        public DotNETInterface PretreatmentUI { get; set; }

        public DotNETInterface AutosamplerTrayUI { get; set; }

        public DotNETInterface AutoConfigControlIF { get; set; }

        public DotNETInterface AutoConfigUI { get; set; }

        public DotNETInterface PostAutoConfigControlIF { get; set; }

        public DotNETInterface PostAutoConfigUI { get; set; }
    }
}
