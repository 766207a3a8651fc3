// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlRun (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlRun : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        Agilent.RapidControl.Types.EDeviceReadyForInjection IsDeviceReadyForInjection();
        bool IsDeviceInitializedForRun();
        bool IsDeviceRunComplete();
        event Agilent.RapidControl.ControlInterfaces.ConnectionStateEventHandler SetDeviceConnectionState;
        event Agilent.RapidControl.ControlInterfaces.ErrorStateEventHandler SetDeviceErrorState;
        event Agilent.RapidControl.ControlInterfaces.ReadyStateEventHandler SetDeviceReadyState;
        event Agilent.RapidControl.ControlInterfaces.RunStateEventHandler SetDeviceRunState;
        void AcquisitionIsComplete();
        void DownloadSettings(string xmlMethod, Agilent.RapidControl.DataInterfaces.IRCDownloadInfo downloadInfo);
        void InitializeDeviceForRun(Agilent.RapidControl.DataInterfaces.IRCInitializeDeviceFlags flags);
        void RunHasBeenTriggered();
        void SystemIsReadyForRun();
    }
}
