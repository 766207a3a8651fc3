// Stand-in for the ACAML data binding class CompoundType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CompoundType : AcamlIdentifiedElement<CompoundRefType>
    {
        public CompoundType()
        {
        }

        public CompoundType(string id, int ver, string name)
        {
            Id = id;
            Ver = ver;
            Name = name;
        }

        public string Name { get; set; }
        public bool IsValidName { get { return Name != null; } }
    }
}
