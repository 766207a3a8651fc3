// Stand-in for the ACAML data binding class SampleMeasDataContextType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleMeasDataContextType : AcamlIdentifiedElement<SampleMeasDataContextRefType>
    {
        public SampleMeasDataContextType()
        {
        }

        public SampleMeasDataContextType(string id, int ver, SampleContextIdentParamRefType identParam, SampleContextAcquisitionParamRefType acqParam, SampleSetupContextRefType setupContext)
        {
            Id = id;
            Ver = ver;
            IdentParam_ID = identParam;
            AcqParam_ID = acqParam;
            SampleSetupContext_ID = setupContext;
        }

        public SampleContextIdentParamRefType IdentParam_ID { get; set; }
        public SampleContextAcquisitionParamRefType AcqParam_ID { get; set; }
        public SampleSetupContextRefType SampleSetupContext_ID { get; set; }
        public ObjectInfoType Info { get; set; }
        public BinaryDataType BinaryData { get; set; }
        public AcamlRefList<SampleMeasDataRefType> SampleMeasData_IDs { get; } = new AcamlRefList<SampleMeasDataRefType>();
    }
}
