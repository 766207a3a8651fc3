// Stand-in for the ACAML data binding class SampleContextsType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleContextsType : AcamlElement
    {
        public AcamlIdentifiedList<SampleSetupContextType> Setups { get; } = new AcamlIdentifiedList<SampleSetupContextType>();
        public AcamlIdentifiedList<SampleMeasDataContextType> MeasData { get; } = new AcamlIdentifiedList<SampleMeasDataContextType>();
        public AcamlIdentifiedList<SampleResultContextType> Results { get; } = new AcamlIdentifiedList<SampleResultContextType>();
    }
}
