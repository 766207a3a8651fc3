// Stand-in for the ACAML data binding class CalibrationCurveType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CalibrationCurveType : AcamlIdentifiedElement<CalibrationCurveRefType>
    {
        public CalibrationCurveFunctionEnum Type { get; set; }
        public string Formula { get; set; }
        public bool IsValidFormula { get { return Formula != null; } }
        public string TypeDescription { get; set; }
        public bool IsValidTypeDescription { get { return TypeDescription != null; } }
        public string Scale { get; set; }
        public bool IsValidScale { get { return Scale != null; } }
        public CalibrationCurveOriginEnum Origin { get; set; }
        public string WeightType { get; set; }
        public DoubleType CorrCoefficient { get; set; }
        public DoubleType Residual { get; set; }
        public DoubleType ResponseFactorStdDev { get; set; }
        public DoubleType ResponseFactorRSDPercent { get; set; }
        public CalibrationCurveCoeffType Coefficients { get; set; }
        public AcamlList<CalibrationLevelType> CalibrationLevels { get; } = new AcamlList<CalibrationLevelType>();
    }
}
