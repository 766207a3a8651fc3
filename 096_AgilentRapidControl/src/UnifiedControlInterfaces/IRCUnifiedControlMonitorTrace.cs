/*
 * Adds monitor trace reads to the unified control base, keyed by device and trace number.
 */
using System;
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("0EB1DCDC-A0D2-42fb-963E-EA401587B467"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlMonitorTrace : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        /// <summary>
        /// Unlike the chromatogram and auxiliary reads, the info object comes first here, before
        /// the time and data SAFEARRAY out parameters.
        /// </summary>
        void GetMonitorTraceData(int deviceNum, int traceNumber, out IRCMonitorTraceDataInfo signalInfo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] time, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] out double[] data);
    }
}
