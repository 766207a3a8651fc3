// Stand-in for the ACAML data binding class NoisePeriodType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class NoisePeriodType : AcamlElement
    {
        public TimePeriodType TimeFrom { get; set; }
        public TimePeriodType TimeTo { get; set; }
        public DoubleUnitType Noise6SD { get; set; }
        public DoubleUnitType NoisePToP { get; set; }
        public DoubleUnitType NoiseASTM { get; set; }
        public DoubleUnitType Wander { get; set; }
        public DoubleUnitType Drift { get; set; }
    }
}
