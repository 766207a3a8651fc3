// Stand-in for the ACAML data binding class BinaryDataStorageType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class BinaryDataStorageType : AcamlElement
    {
        public DataFileRefType DataFileReference { get; set; }
    }
}
