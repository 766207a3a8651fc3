// Stand-in for the ACAML data binding class BinaryDataItemType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class BinaryDataItemType : AcamlElement
    {
        public string Name { get; set; }
        public BinaryDataStorageType Data { get; set; }
    }
}
