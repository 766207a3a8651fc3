// Stand-in for the ACAML data binding class InjectionSetupType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionSetupType : AcamlIdentifiedElement<InjectionSetupRefType>
    {
        public InjectionSetupType()
        {
        }

        public InjectionSetupType(string id, int ver, InjectionAcquisitionParamRefType acqParam, InjectionDataAnalysisParamRefType daParam)
        {
            Id = id;
            Ver = ver;
            AcqParam_ID = acqParam;
            DAParam_ID = daParam;
        }

        public InjectionAcquisitionParamRefType AcqParam_ID { get; set; }
        public InjectionDataAnalysisParamRefType DAParam_ID { get; set; }
    }
}
