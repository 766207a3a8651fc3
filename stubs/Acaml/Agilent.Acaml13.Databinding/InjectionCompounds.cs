// Stand-in for the ACAML data binding class InjectionCompounds (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionCompounds : AcamlElement
    {
        public AcamlRefList<InjectionCompoundRefType> InjectionCompound_IDs { get; } = new AcamlRefList<InjectionCompoundRefType>();
    }
}
