// Stand-in for the meta data of a module's method files: which registered module and instance saved them, its options and auxiliary trace choices.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.PersistStorage
{
    [XmlRoot("MethodMetaData")]
    public class MethodMetaData : MetaDataBase
    {
        [XmlArrayItem("Option")]
        public MethodOption[] Options { get; set; } = new MethodOption[0];

        [XmlArrayItem("Trace")]
        public MethodOption[] AuxTraces { get; set; } = new MethodOption[0];
    }
}
