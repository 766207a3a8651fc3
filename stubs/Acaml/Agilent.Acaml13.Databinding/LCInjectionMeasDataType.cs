// Stand-in for the ACAML data binding class LCInjectionMeasDataType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class LCInjectionMeasDataType : AcamlElement
    {
        public AcamlList<LCFractionType> Fractions { get; } = new AcamlList<LCFractionType>();
    }
}
