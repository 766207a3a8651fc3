namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Weighting of the calibration points, numbered as the weight codes of the calibration table.
    /// </summary>
    [ComVisible(true)]
    [Guid("62E26A84-0D9B-479E-8CB5-ACB96CD27752")]
    public enum CalibrationCurveWeight
    {
        Equal,
        Amount,
        Amount2,
        Response,
        Response2,
        None
    }
}
