// Stand-in for the ACAML data binding class InjectionSeparationMediumType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionSeparationMediumType : AcamlElement
    {
        public SeparationMediumRefType SeparationMedium_ID { get; set; }
        public LongType InjectionCount { get; set; }
        public SeparationMediumPositionEnum Position { get; set; }
        public bool AutoDetect { get; set; }
        public bool UsedForInjection { get; set; }
    }
}
