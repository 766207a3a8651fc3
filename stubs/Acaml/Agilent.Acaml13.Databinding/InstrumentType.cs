// Stand-in for the ACAML data binding class InstrumentType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InstrumentType : AcamlIdentifiedElement<InstrumentRefType>
    {
        public InstrumentType()
        {
        }

        public InstrumentType(string id, int ver, string name)
        {
            Id = id;
            Ver = ver;
            Name = name;
        }

        public string Name { get; set; }
        public bool IsValidName { get { return Name != null; } }
        public string Description { get; set; }
        public bool IsValidDescription { get { return Description != null; } }
        public TechniqueEnum Technique { get; set; }
        public AcamlList<InstrumentModuleType> Modules { get; } = new AcamlList<InstrumentModuleType>();
    }
}
