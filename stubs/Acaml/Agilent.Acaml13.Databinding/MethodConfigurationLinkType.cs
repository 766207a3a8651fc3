// Stand-in for the ACAML data binding class MethodConfigurationLinkType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class MethodConfigurationLinkType : AcamlElement
    {
        public MethodConfigurationRefType MethodConfiguration_ID { get; set; }
        public MethodConfigurationExternalRefType ExternalMethodConfiguration_ID { get; set; }
    }
}
