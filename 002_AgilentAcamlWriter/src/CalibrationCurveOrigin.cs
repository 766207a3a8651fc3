namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Treatment of the origin in a calibration curve, numbered as the origin codes of the calibration table.
    /// </summary>
    [ComVisible(true)]
    [Guid("75F82161-5C94-4B9B-BD31-F4E4D067E65A")]
    public enum CalibrationCurveOrigin
    {
        Undefined = -1,
        Ignore = 0,
        Include = 1,
        Force = 2,
        Connect = 3
    }
}
