// Stand-in for the ACAML data binding class SimpleCustomFieldType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SimpleCustomFieldType : AcamlElement
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
