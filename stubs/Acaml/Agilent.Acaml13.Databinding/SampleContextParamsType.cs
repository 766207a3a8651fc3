// Stand-in for the ACAML data binding class SampleContextParamsType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleContextParamsType : AcamlElement
    {
        public AcamlIdentifiedList<SampleContextIdentParamType> IdentParams { get; } = new AcamlIdentifiedList<SampleContextIdentParamType>();
        public AcamlIdentifiedList<SampleContextAcquisitionParamType> AcqParams { get; } = new AcamlIdentifiedList<SampleContextAcquisitionParamType>();
        public AcamlIdentifiedList<SampleContextDataAnalysisParamType> DAParams { get; } = new AcamlIdentifiedList<SampleContextDataAnalysisParamType>();
    }
}
