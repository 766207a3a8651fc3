// Stand-in for the ACAML data binding class SeparationMediumTypeType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SeparationMediumTypeType : AcamlElement
    {
        public SeparationMediumColumnType Column { get; set; }
    }
}
