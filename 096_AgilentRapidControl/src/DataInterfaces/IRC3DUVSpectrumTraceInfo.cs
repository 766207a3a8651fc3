/*
 * COM-visible dual interface exposing the slice axis of a 3D UV spectrum trace: its title and a
 * double named SliceAxisMult.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRC3DUVSpectrumTraceInfo as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRC3DUVSpectrumTraceInfo
    {
        double SliceAxisMult { get; }
        string SliceAxisTitle { get; }
    }
}
