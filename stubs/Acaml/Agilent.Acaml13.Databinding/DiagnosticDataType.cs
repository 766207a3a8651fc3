// Stand-in for the ACAML data binding class DiagnosticDataType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class DiagnosticDataType : AcamlElement
    {
        public AcamlList<CustomFieldType> Items { get; } = new AcamlList<CustomFieldType>();
    }
}
