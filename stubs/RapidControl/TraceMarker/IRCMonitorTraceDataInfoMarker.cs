// Stand-in for the RapidControl contract interface Agilent.RapidControl.TraceMarker.IRCMonitorTraceDataInfoMarker (members as the project calls them).
namespace Agilent.RapidControl.TraceMarker
{
    public interface IRCMonitorTraceDataInfoMarker
    {
        IRCTraceDataMarker[] MonitorTraceDataMarker { get; }
    }
}
