// Stand-in for the ACAML data binding class ComplexCustomFieldsType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class ComplexCustomFieldsType : AcamlElement
    {
        public AcamlList<CustomFieldType> CustomFields { get; } = new AcamlList<CustomFieldType>();
    }
}
