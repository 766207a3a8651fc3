// Stand-in for the ACAML data binding class CalibrationCurveCoeffType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CalibrationCurveCoeffType : AcamlElement
    {
        public DoubleType A { get; set; }
        public DoubleType B { get; set; }
        public DoubleType C { get; set; }
        public DoubleType D { get; set; }
        public DoubleType E { get; set; }
        public DoubleType F { get; set; }
    }
}
