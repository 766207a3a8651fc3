// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFBase (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFBase
    {
        bool IsOKToExit(string xmlStatus, out string strWhyNot);
        double GetDeviceMaximumRunTime();
        event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
        event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
        void SetConfigSettings(string xmlConfigSettings);
    }
}
