// Stand-in for the RapidControl contract interface Agilent.RapidControl.TraceMarker.IRCTraceDataMarker (members as the project calls them).
namespace Agilent.RapidControl.TraceMarker
{
    public interface IRCTraceDataMarker
    {
        double Time { get; }
    }
}
