// Stand-in for the ACAML data binding class StandardCompoundAmountType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class StandardCompoundAmountType : AcamlElement
    {
        public StandardCompoundIdentifierType Identifier { get; set; }
        public DoubleUnitType Amount { get; set; }
    }
}
