// Stand-in for the ACAML data binding class DataFileRefType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class DataFileRefType : AcamlElement
    {
        public string Path { get; set; }
    }
}
