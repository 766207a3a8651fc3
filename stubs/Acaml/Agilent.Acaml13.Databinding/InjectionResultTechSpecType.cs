// Stand-in for the ACAML data binding class InjectionResultTechSpecType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionResultTechSpecType : AcamlElement
    {
        public CEInjectionResultType CE { get; set; }
    }
}
