// Stand-in for the ACAML data binding class SampleMeasDataType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleMeasDataType : AcamlIdentifiedElement<SampleMeasDataRefType>
    {
        public SampleMeasDataType()
        {
        }

        public SampleMeasDataType(string id, int ver)
        {
            Id = id;
            Ver = ver;
        }

        public SampleAcquisitionParamRefType AcqParam_ID { get; set; }
        public SampleIdentParamRefType IdentParam_ID { get; set; }
        public SampleSetupRefType SampleSetup_ID { get; set; }
        public ObjectInfoType Info { get; set; }
        public AcamlRefList<InjectionMeasDataRefType> InjectionMeasData_IDs { get; } = new AcamlRefList<InjectionMeasDataRefType>();
    }
}
