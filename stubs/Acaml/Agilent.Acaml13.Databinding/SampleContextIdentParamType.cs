// Stand-in for the ACAML data binding class SampleContextIdentParamType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleContextIdentParamType : AcamlIdentifiedElement<SampleContextIdentParamRefType>
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public SampleContextInfoType ContextInfo { get; set; }
    }
}
