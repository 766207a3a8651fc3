// Stand-in for the ACAML data binding class QualifierIdentificationType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class QualifierIdentificationType : AcamlElement
    {
        public Peaks Peaks { get; set; }
        public InjectionCompounds InjectionCompounds { get; set; }
    }
}
