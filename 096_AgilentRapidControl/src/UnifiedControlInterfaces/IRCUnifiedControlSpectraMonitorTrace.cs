/*
 * A COM-visible dual control interface that, for a device number and trace number, returns through
 * out parameters a monitor trace data info object and an array of IRCMonitoringSpectra.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// IRCUnifiedControlSpectraMonitorTrace as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlSpectraMonitorTrace : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void GetSpectraMonitorTraceData(int nDeviceNum, int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo signalInfo, out Agilent.RapidControl.DataInterfaces.IRCMonitoringSpectra[] data);
    }
}
