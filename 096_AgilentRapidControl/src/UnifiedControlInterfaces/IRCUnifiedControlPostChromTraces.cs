/*
 * Extends the chromatogram trace interface with post-run counterparts of its two reads. Each
 * matches GetChromTraceData or GetChromTraceDataStartOffset parameter for parameter.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("37FCC24F-DB6A-41db-886A-578EDD3DA33B")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlPostChromTraces : IRCUnifiedControlChromTraces, IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        /// <summary>
        /// Time and chromData come back as SAFEARRAY outputs, with the info object returned last,
        /// the same as in the run-time read.
        /// </summary>
        void GetChromPostRunTraceData(int deviceNum, int traceNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] time, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] chromData, out IRCChromTraceDataInfo traceDataInfo);
        /// <summary>
        /// As with the run-time offset read, the offset time is a double returned through an out
        /// parameter.
        /// </summary>
        void GetChromPostRunTraceDataStartOffset(int deviceNum, int traceNumber, out double offsetTime);
    }
}
