// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodBase
    {
        bool ValidateMethodSettings();
        event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
        event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
        event Agilent.RapidControl.Types.UpdateExpectedTraceEventHandler UpdateExpectedTrace;
        void ActivateTab(int deviceType, int data);
        void GetMethodSettings(out string xmlMethodSettings);
        void SetConfigSettings(string xmlConfigSettings);
        void SetMethodSettings(string xmlMethodSettings);
        void ShowHelp();
    }
}
