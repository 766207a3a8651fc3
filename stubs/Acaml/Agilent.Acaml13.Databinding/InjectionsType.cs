// Stand-in for the ACAML data binding class InjectionsType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionsType : AcamlElement
    {
        public AcamlIdentifiedList<InjectionSetupType> Setups { get; } = new AcamlIdentifiedList<InjectionSetupType>();
        public AcamlIdentifiedList<InjectionMeasDataType> MeasData { get; } = new AcamlIdentifiedList<InjectionMeasDataType>();
        public AcamlIdentifiedList<InjectionResultType> Results { get; } = new AcamlIdentifiedList<InjectionResultType>();
    }
}
