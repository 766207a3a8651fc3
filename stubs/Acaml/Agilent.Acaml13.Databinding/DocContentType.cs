// Stand-in for the ACAML data binding class DocContentType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class DocContentType : AcamlElement
    {
        public ResourcesType Resources { get; set; }
        public SampleContextsType SampleContexts { get; set; }
        public SampleContextParamsType SampleContextParams { get; set; }
        public SamplesType Samples { get; set; }
        public SampleParamsType SampleParams { get; set; }
        public InjectionsType Injections { get; set; }
        public InjectionParamsType InjectionParams { get; set; }
        public AcamlList<StudyType> Studies { get; } = new AcamlList<StudyType>();
        public AcamlIdentifiedList<MethodType> Methods { get; } = new AcamlIdentifiedList<MethodType>();
        public AcamlIdentifiedList<MethodConfigurationType> MethodConfigurations { get; } = new AcamlIdentifiedList<MethodConfigurationType>();
        public AcamlIdentifiedList<CompoundType> Compounds { get; } = new AcamlIdentifiedList<CompoundType>();
    }
}
