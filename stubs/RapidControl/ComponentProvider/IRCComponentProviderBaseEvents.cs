// Stand-in for the RapidControl contract interface Agilent.RapidControl.ComponentProvider.IRCComponentProviderBaseEvents (members as the project calls them).
namespace Agilent.RapidControl.ComponentProvider
{
    public interface IRCComponentProviderBaseEvents
    {
        event Agilent.RapidControl.Types.UnifiedLogEntryEventHandler LogEntry;
        event Agilent.RapidControl.Types.UnifiedDriverRequestEventHandler DriverRequest;
    }
}
