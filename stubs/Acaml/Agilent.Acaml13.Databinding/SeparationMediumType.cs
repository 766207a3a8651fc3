// Stand-in for the ACAML data binding class SeparationMediumType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SeparationMediumType : AcamlIdentifiedElement<SeparationMediumRefType>
    {
        public SeparationMediumType()
        {
        }

        public SeparationMediumType(string id, int ver, string name)
        {
            Id = id;
            Ver = ver;
            Name = name;
            Type = new SeparationMediumTypeType();
        }

        public string Name { get; set; }
        public SeparationMediumTypeType Type { get; set; }
    }
}
