// Stand-in for the ACAML data binding class CustomFieldType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CustomFieldType : AcamlElement
    {
        public string Name { get; set; }
        public CustomFieldValueType Value { get; set; }
    }
}
