// Stand-in for the ACAML data binding class InjectionCompoundIdentificationType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionCompoundIdentificationType : AcamlElement
    {
        public QualifiedInjectionCompoundIdentificationType Qualified { get; set; }
    }
}
