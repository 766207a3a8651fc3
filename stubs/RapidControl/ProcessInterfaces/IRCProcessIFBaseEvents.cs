// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFBaseEvents (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFBaseEvents : Agilent.RapidControl.IRCIFBase
    {
        event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
        event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
    }
}
