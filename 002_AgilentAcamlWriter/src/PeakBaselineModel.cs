/*
 * COM-visible baseline model for AddPeakBaselineValues: Undefined 0, Linear 1, ExtendedExponential
 * 2, Exponential 3.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("800D9E66-51B5-47cb-B93C-3EC22782C5F3")]
    public enum PeakBaselineModel
    {
        Undefined,
        Linear,
        ExtendedExponential,
        Exponential
    }
}
