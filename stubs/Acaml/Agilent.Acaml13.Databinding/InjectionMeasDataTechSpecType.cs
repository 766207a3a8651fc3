// Stand-in for the ACAML data binding class InjectionMeasDataTechSpecType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionMeasDataTechSpecType : AcamlElement
    {
        public LCInjectionMeasDataType LC { get; set; }
    }
}
