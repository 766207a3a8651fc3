// Stand-in for the ACAML enumeration CalibrationCurveFunctionEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum CalibrationCurveFunctionEnum
    {
        Undefined,
        PiecewiseLinear,
        Linear,
        Quadratic,
        Cubic,
        Exponential,
        Logarithmic,
        Power
    }
}
