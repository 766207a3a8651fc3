// Stand-in for the ACAML data binding class SampleSetupType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleSetupType : AcamlIdentifiedElement<SampleSetupRefType>
    {
        public SampleSetupType()
        {
        }

        public SampleSetupType(string id, int ver, SampleIdentParamRefType identParam, SampleAcquisitionParamRefType acqParam, SampleDataAnalysisParamRefType daParam)
        {
            Id = id;
            Ver = ver;
            IdentParam_ID = identParam;
            AcqParam_ID = acqParam;
            DAParam_ID = daParam;
        }

        public SampleIdentParamRefType IdentParam_ID { get; set; }
        public SampleAcquisitionParamRefType AcqParam_ID { get; set; }
        public SampleDataAnalysisParamRefType DAParam_ID { get; set; }
        public AcamlRefList<InjectionSetupRefType> InjectionSetup_IDs { get; } = new AcamlRefList<InjectionSetupRefType>();
    }
}
