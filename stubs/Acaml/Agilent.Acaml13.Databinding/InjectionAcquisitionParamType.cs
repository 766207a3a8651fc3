// Stand-in for the ACAML data binding class InjectionAcquisitionParamType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionAcquisitionParamType : AcamlIdentifiedElement<InjectionAcquisitionParamRefType>
    {
        public IntegerType OrderNo { get; set; }
        public MethodRefType Method_ID { get; set; }
    }
}
