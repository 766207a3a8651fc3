// Stand-in for the ACAML data binding class SampleSetupContextType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleSetupContextType : AcamlIdentifiedElement<SampleSetupContextRefType>
    {
        public SampleSetupContextType()
        {
        }

        public SampleSetupContextType(string id, int ver, SampleContextIdentParamRefType identParam, SampleContextAcquisitionParamRefType acqParam, SampleContextDataAnalysisParamRefType daParam)
        {
            Id = id;
            Ver = ver;
            IdentParam_ID = identParam;
            AcqParam_ID = acqParam;
            DAParam_ID = daParam;
        }

        public SampleContextIdentParamRefType IdentParam_ID { get; set; }
        public SampleContextAcquisitionParamRefType AcqParam_ID { get; set; }
        public SampleContextDataAnalysisParamRefType DAParam_ID { get; set; }
        public AcamlRefList<SampleSetupRefType> SampleSetup_IDs { get; } = new AcamlRefList<SampleSetupRefType>();
    }
}
