// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlIFBase (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlIFBase : IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void AbortRun();
        void DownloadConfigSettings(string xmlConfigSettings);
        void InitializeDevice();
        void SetConfigSettings(string xmlConfigSettings);
        void SetConnectionInfo(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo);
        void SetInstrumentInfo(string strTempPath, string strInstID);
        void StartRun();
        void TerminateDevice();
    }
}
