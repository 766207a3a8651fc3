// Stand-in for the ACAML data binding class SamplesType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SamplesType : AcamlElement
    {
        public AcamlIdentifiedList<SampleSetupType> Setups { get; } = new AcamlIdentifiedList<SampleSetupType>();
        public AcamlIdentifiedList<SampleMeasDataType> MeasData { get; } = new AcamlIdentifiedList<SampleMeasDataType>();
        public AcamlIdentifiedList<SampleResultType> Results { get; } = new AcamlIdentifiedList<SampleResultType>();
    }
}
