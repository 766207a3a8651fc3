/*
 * Adds auxiliary trace access to the unified control base. One call sets the aux run time for a
 * device and trace number. Another reads a trace back as time and data arrays plus a data info
 * object.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("449EE225-286F-4f11-9DD4-C1164F02CB1F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlAuxTraces : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        /// <summary>
        /// All three results come back through out parameters, with both arrays marshaled as COM
        /// SAFEARRAYs.
        /// </summary>
        void GetAuxTraceData(int deviceNum, int traceNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] time, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] data, out IRCAuxTraceDataInfo traceDataInfo);
        void SetCollectAuxTraceInfo(int deviceNum, int traceNum, double auxRunTime);
    }
}
