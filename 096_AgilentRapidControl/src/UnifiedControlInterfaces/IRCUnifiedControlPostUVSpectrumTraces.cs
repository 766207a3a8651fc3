/*
 * Adds a post-run UV spectrum read. Unlike the other post-run interfaces, it builds on
 * IRCControlIFBase and its events instead of the unified control base.
 */
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ControlInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("99E86E64-7C2B-45ee-BE25-68148CDEB5CC")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IRCUnifiedControlPostUVSpectrumTraces : IRCControlIFBase, IRCControlIFBaseEvents, Interfaces.IRCIFBase
    {
        /// <summary>
        /// The spectra come back as a SAFEARRAY of spectrum objects through an out parameter, with
        /// a trace data info object returned beside them.
        /// </summary>
        void GetUVSpectrumPostRunTraceData(int deviceNum, int traceNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out IRCUVSpectra[] UVSpectraArray, out IRCUVSpectrumTraceDataInfo traceDataInfo);
    }
}
