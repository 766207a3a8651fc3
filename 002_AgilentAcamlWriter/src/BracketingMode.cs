namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calibration bracketing of a sequence; FirstLast is another name of Standard bracketing.
    /// </summary>
    [ComVisible(true)]
    [Guid("E8D18D0B-84E1-434B-A437-A70C8236B0A7")]
    public enum BracketingMode
    {
        None,
        Standard,
        FirstLast = Standard
    }
}
