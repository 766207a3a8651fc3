// Stand-in for the replication of a resource to a core register.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class RegisterMapping
    {
        [XmlAttribute]
        public string RegisterName { get; set; }

        [XmlAttribute]
        public bool IsFixedRegisterName { get; set; }

        [XmlAttribute]
        public EResourceMappingReplicationMode Replicate { get; set; }
    }
}
