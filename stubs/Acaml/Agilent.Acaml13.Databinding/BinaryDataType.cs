// Stand-in for the ACAML data binding class BinaryDataType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class BinaryDataType : AcamlElement
    {
        public AcamlList<BinaryDataDirectoryType> DirItems { get; } = new AcamlList<BinaryDataDirectoryType>();
        public AcamlList<BinaryDataItemType> DataItems { get; } = new AcamlList<BinaryDataItemType>();
    }
}
