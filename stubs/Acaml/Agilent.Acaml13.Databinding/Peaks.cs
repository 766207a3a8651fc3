// Stand-in for the ACAML data binding class Peaks (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class Peaks : AcamlElement
    {
        public AcamlList<PeakRefType> Peak_IDs { get; } = new AcamlList<PeakRefType>();
    }
}
