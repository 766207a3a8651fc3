namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calibration curve function, numbered as the curve type codes of the calibration table; Undefined means no curve.
    /// </summary>
    [ComVisible(true)]
    [Guid("812E6AA5-83DB-4297-881D-0752FEA91FBA")]
    public enum CalibrationCurveType
    {
        Undefined = -1,
        PiecewiseLinear = 0,
        Linear = 1,
        Quadratic = 2,
        Cubic = 3,
        Exponential = 4,
        Logarithmic = 5,
        Power = 6
    }
}
