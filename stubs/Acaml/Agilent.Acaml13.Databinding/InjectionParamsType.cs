// Stand-in for the ACAML data binding class InjectionParamsType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionParamsType : AcamlElement
    {
        public AcamlIdentifiedList<InjectionAcquisitionParamType> AcqParams { get; } = new AcamlIdentifiedList<InjectionAcquisitionParamType>();
        public AcamlIdentifiedList<InjectionDataAnalysisParamType> DAParams { get; } = new AcamlIdentifiedList<InjectionDataAnalysisParamType>();
    }
}
