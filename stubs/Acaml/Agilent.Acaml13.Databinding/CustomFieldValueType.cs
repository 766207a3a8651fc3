// Stand-in for the ACAML data binding class CustomFieldValueType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CustomFieldValueType : AcamlElement
    {
        public DataTypeEnum Type { get; set; }
        public string Text { get; set; }
    }
}
