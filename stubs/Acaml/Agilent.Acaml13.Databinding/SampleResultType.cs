// Stand-in for the ACAML data binding class SampleResultType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleResultType : AcamlIdentifiedElement<SampleResultRefType>
    {
        public SampleResultType()
        {
        }

        public SampleResultType(string id, int ver)
        {
            Id = id;
            Ver = ver;
        }

        public SampleDataAnalysisParamRefType DAParam_ID { get; set; }
        public SampleIdentParamRefType IdentParam_ID { get; set; }
        public SampleSetupRefType SampleSetup_ID { get; set; }
        public SampleMeasDataRefType SampleMeasData_ID { get; set; }
        public AcamlRefList<InjectionResultRefType> InjectionResult_IDs { get; } = new AcamlRefList<InjectionResultRefType>();
        public SimpleCustomFieldsType SimpleCustomFields { get; set; }
        public ComplexCustomFieldsType ComplexCustomFields { get; set; }
    }
}
