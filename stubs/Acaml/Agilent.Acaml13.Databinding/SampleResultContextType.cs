// Stand-in for the ACAML data binding class SampleResultContextType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleResultContextType : AcamlIdentifiedElement<SampleResultContextRefType>
    {
        public SampleResultContextType()
        {
        }

        public SampleResultContextType(string id, int ver, SampleContextIdentParamRefType identParam, SampleContextDataAnalysisParamRefType daParam, SampleSetupContextRefType setupContext, SampleMeasDataContextRefType measDataContext)
        {
            Id = id;
            Ver = ver;
            IdentParam_ID = identParam;
            DAParam_ID = daParam;
            SampleSetupContext_ID = setupContext;
            SampleMeasDataContext_ID = measDataContext;
        }

        public SampleContextIdentParamRefType IdentParam_ID { get; set; }
        public SampleContextDataAnalysisParamRefType DAParam_ID { get; set; }
        public SampleSetupContextRefType SampleSetupContext_ID { get; set; }
        public SampleMeasDataContextRefType SampleMeasDataContext_ID { get; set; }
        public ObjectInfoType Info { get; set; }
        public string DataAnalysisSoftware { get; set; }
        public bool IsValidDataAnalysisSoftware { get { return DataAnalysisSoftware != null; } }
        public AcamlRefList<SampleResultRefType> SampleResult_IDs { get; } = new AcamlRefList<SampleResultRefType>();
    }
}
