// Stand-in for the ACAML data binding class CEPeakType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CEPeakType : AcamlElement
    {
        public DoubleUnitType ExpMobility { get; set; }
        public DoubleUnitType MeasMobility { get; set; }
    }
}
