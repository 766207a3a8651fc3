// Stand-in for the ACAML data binding class CorrectionFactorType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CorrectionFactorType : AcamlElement
    {
        public DoubleType CorrectionFactor { get; set; }
    }
}
