// Stand-in for the ACAML data binding class InjectionResultType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionResultType : AcamlIdentifiedElement<InjectionResultRefType>
    {
        public InjectionResultType()
        {
        }

        public InjectionResultType(string id, int ver)
        {
            Id = id;
            Ver = ver;
        }

        public InjectionSetupRefType InjectionSetup_ID { get; set; }
        public InjectionMeasDataRefType InjectionMeasData_ID { get; set; }
        public InjectionDataAnalysisParamRefType DAParam_ID { get; set; }
        public ObjectInfoType Info { get; set; }
        public InjectionResultTechSpecType TechSpec { get; set; }
        public AcamlList<InjectionSignalResultType> SignalResults { get; } = new AcamlList<InjectionSignalResultType>();
        public AcamlList<InjectionCompoundType> InjectionCompounds { get; } = new AcamlList<InjectionCompoundType>();
    }
}
