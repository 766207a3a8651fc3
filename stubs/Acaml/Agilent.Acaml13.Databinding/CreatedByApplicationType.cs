// Stand-in for the ACAML data binding class CreatedByApplicationType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CreatedByApplicationType : AcamlElement
    {
        public AgilentAppType AgilentApp { get; set; }
        public CommonAppType CommonApp { get; set; }
    }
}
