// Stand-in for the ACAML data binding class BinaryDataDirectoryType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class BinaryDataDirectoryType : AcamlElement
    {
        public string Name { get; set; }
        public string OriginalFilePath { get; set; }
        public AcamlList<BinaryDataItemType> DataItems { get; } = new AcamlList<BinaryDataItemType>();
    }
}
