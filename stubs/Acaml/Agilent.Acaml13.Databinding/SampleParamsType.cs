// Stand-in for the ACAML data binding class SampleParamsType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleParamsType : AcamlElement
    {
        public AcamlIdentifiedList<SampleIdentParamType> IdentParams { get; } = new AcamlIdentifiedList<SampleIdentParamType>();
        public AcamlIdentifiedList<SampleAcquisitionParamType> AcqParams { get; } = new AcamlIdentifiedList<SampleAcquisitionParamType>();
        public AcamlIdentifiedList<SampleDataAnalysisParamType> DAParams { get; } = new AcamlIdentifiedList<SampleDataAnalysisParamType>();
    }
}
