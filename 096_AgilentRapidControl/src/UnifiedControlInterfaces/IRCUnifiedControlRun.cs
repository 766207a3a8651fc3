namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// IRCUnifiedControlRun as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlRun
    {
        Agilent.RapidControl.Types.EDeviceReadyForInjection IsDeviceReadyForInjection();
        bool IsDeviceInitializedForRun();
        bool IsDeviceRunComplete();
        event Agilent.RapidControl.Types.UnifiedConnectionStateEventHandler SetDeviceConnectionState;
        event Agilent.RapidControl.Types.UnifiedErrorStateEventHandler SetDeviceErrorState;
        event Agilent.RapidControl.Types.UnifiedReadyStateEventHandler SetDeviceReadyState;
        event Agilent.RapidControl.Types.UnifiedRunStateEventHandler SetDeviceRunState;
        void AcquisitionIsComplete();
        void DownloadSettings(int nDeviceNum, string xmlMethod, Agilent.RapidControl.DataInterfaces.IRCDownloadInfo downloadInfo);
        void InitializeDeviceForRun(Agilent.RapidControl.DataInterfaces.IRCInitializeDeviceFlags flags);
        void RunHasBeenTriggered();
        void SystemIsReadyForRun();
    }
}
