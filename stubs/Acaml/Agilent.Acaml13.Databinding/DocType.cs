// Stand-in for the ACAML data binding class DocType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class DocType : AcamlElement
    {
        public string DocID { get; set; }
        public DocInfoType DocInfo { get; set; }
        public DocContentType Content { get; set; }
    }
}
