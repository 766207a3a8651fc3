// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlRun (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlRun : IRCControlIFBase, IRCControlIFBaseEvents, IRCControlBasicRunStatesEvents, Agilent.RapidControl.IRCIFBase
    {
        Agilent.RapidControl.Types.EDeviceReadyForInjection IsDeviceReadyForInjection();
        bool IsDeviceInitializedForRun();
        bool IsDeviceRunComplete();
        void AcquisitionIsComplete();
        void DownloadSettings(string xmlMethod, Agilent.RapidControl.DataInterfaces.IRCDownloadInfo downloadInfo);
        void InitializeDeviceForRun(Agilent.RapidControl.DataInterfaces.IRCInitializeDeviceFlags flags);
        void RunHasBeenTriggered();
        void SystemIsReadyForRun();
    }
}
