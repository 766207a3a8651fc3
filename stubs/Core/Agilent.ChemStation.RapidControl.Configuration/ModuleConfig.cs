// Stand-in for a configured module of the instrument configuration: its registration ID, configuration XML and connection.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Configuration
{
    public class ModuleConfig
    {
        [XmlAttribute]
        public string ConfigID { get; set; }

        /// <summary>The UniqueModuleID of the module registration.</summary>
        [XmlAttribute]
        public string ImportID { get; set; }

        [XmlAttribute]
        public string ImportSource { get; set; }

        [XmlAttribute]
        public string CombinedConfigID { get; set; }

        public string AutoConfigInfo { get; set; }

        public ConnectionInfo ConnectionInfo { get; set; }

        public RCConfigData ConfigData { get; set; }
    }
}
