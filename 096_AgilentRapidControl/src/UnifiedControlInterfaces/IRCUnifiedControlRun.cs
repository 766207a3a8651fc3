/*
 * A COM-visible dual control interface covering a device's part in a run. It handles settings
 * download as an XML method with download info, initialization with flags, and queries for
 * injection readiness, initialization and run completion. It also takes notices that the system is
 * ready, the run was triggered and acquisition is complete, and it inherits the basic run-state
 * events.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// IRCUnifiedControlRun as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlRun : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, IRCUnifiedControlBasicRunStatesEvents, Interfaces.IRCIFBase
    {
        Agilent.RapidControl.Types.EDeviceReadyForInjection IsDeviceReadyForInjection();
        bool IsDeviceInitializedForRun();
        bool IsDeviceRunComplete();
        void AcquisitionIsComplete();
        void DownloadSettings(int nDeviceNum, string xmlMethod, Agilent.RapidControl.DataInterfaces.IRCDownloadInfo downloadInfo);
        void InitializeDeviceForRun(Agilent.RapidControl.DataInterfaces.IRCInitializeDeviceFlags flags);
        void RunHasBeenTriggered();
        void SystemIsReadyForRun();
    }
}
