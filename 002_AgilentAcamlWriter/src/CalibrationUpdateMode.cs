namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// How a calibration sample updates response factors or retention times; NoUpdate and Bracketing are other names of No and Bracket.
    /// </summary>
    [ComVisible(true)]
    [Guid("D10A6B67-C87A-4EB5-ABE7-3596F831C35B")]
    public enum CalibrationUpdateMode
    {
        Undefined,
        No,
        Average,
        Replace,
        Bracket,
        DeltaPercent,
        NoUpdate = No,
        Bracketing = Bracket
    }
}
