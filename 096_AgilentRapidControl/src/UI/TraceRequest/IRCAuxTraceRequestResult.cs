/*
 * Describes one auxiliary trace in a trace request result. It exposes the source device, the trace
 * info, and two double arrays, TimeData and AuxData, all as read-only properties.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UI.TraceRequest
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("40AB2F09-2EAB-498d-90AF-92AEAE17E0A0")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCAuxTraceRequestResult
    {
        IRCTraceSourceDeviceInfo DeviceInfo
        {
            get;
        }

        IRCAuxTraceInfo TraceInfo
        {
            get;
        }

        /// <summary>
        /// The contract itself sets no length relation between TimeData and AuxData.
        /// </summary>
        double[] TimeData
        {
            get;
        }

        double[] AuxData
        {
            get;
        }
    }
}
