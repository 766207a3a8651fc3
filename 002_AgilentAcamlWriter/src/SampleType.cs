/*
 * COM-visible sample category, numbered from Unspecified 0 to Sample 4. Unknown aliases
 * Unspecified, so both name the default 0.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("901E52DE-C626-4790-B64F-AF495DCB74B7")]
    public enum SampleType
    {
        Unspecified,
        Calibration,
        Blank,
        Control,
        Sample,
        Unknown = Unspecified
    }
}
