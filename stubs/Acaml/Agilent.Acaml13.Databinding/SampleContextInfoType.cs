// Stand-in for the ACAML data binding class SampleContextInfoType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleContextInfoType : AcamlElement
    {
        public SampleContextTypeEnum ContentType { get; set; }
        public SampleContextSourceEnum SourceType { get; set; }
        public SampleContextIntegrityEnum ContentIntegrity { get; set; }
    }
}
