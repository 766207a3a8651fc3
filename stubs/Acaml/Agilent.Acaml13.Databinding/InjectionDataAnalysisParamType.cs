// Stand-in for the ACAML data binding class InjectionDataAnalysisParamType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionDataAnalysisParamType : AcamlIdentifiedElement<InjectionDataAnalysisParamRefType>
    {
        public IntegerType OrderNo { get; set; }
        public MethodRefType Method_ID { get; set; }
    }
}
