/*
 * A read-only COM-visible dual interface giving the titles and multipliers for a 3D UV spectrum
 * trace's slice axis and x axis, as one pair per axis.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRC3DUVSpectrumTraceRunInfo as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRC3DUVSpectrumTraceRunInfo
    {
        double SliceAxisMult { get; }
        double XAxisMult { get; }
        string SliceAxisTitle { get; }
        string XAxisTitle { get; }
    }
}
