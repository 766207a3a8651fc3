/*
 * Adds chromatogram trace reads to the unified control base, keyed by device and trace number. One
 * call returns time and signal arrays plus a data info object. The other returns a start offset
 * time.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.Guid("468A9812-ED90-48c7-B220-1C49B558135E")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlChromTraces : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void GetChromTraceData(int deviceNum, int traceNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] time, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] chromData, out IRCChromTraceDataInfo traceDataInfo);
        /// <summary>
        /// The offset comes back as a single double through an out parameter, not as a return
        /// value.
        /// </summary>
        void GetChromTraceDataStartOffset(int deviceNum, int traceNumber, out double offsetTime);
    }
}
