// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBaseEvents (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodBaseEvents : Agilent.RapidControl.IRCIFBase
    {
        event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
        event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
        event Agilent.RapidControl.Types.UpdateExpectedTraceEventHandler UpdateExpectedTrace;
    }
}
