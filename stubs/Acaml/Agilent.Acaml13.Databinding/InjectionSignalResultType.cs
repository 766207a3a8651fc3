// Stand-in for the ACAML data binding class InjectionSignalResultType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionSignalResultType : AcamlElement
    {
        [XmlAttribute]
        public string Id { get; set; }
        public SignalRefType Signal_ID { get; set; }
        public AcamlList<NoisePeriodType> NoisePeriods { get; } = new AcamlList<NoisePeriodType>();
        public AcamlList<PeakType> Peaks { get; } = new AcamlList<PeakType>();
    }
}
