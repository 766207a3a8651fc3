// Stand-in for the ACAML data binding class StandardCompoundIdentifierType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class StandardCompoundIdentifierType : AcamlElement
    {
        public string CompoundName { get; set; }
        public IntegerType Number { get; set; }
    }
}
