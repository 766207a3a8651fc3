// Stand-in for the RapidControl contract interface Agilent.RapidControl.TraceMarker.IRCFractionBeginTraceDataMarker (members as the project calls them).
namespace Agilent.RapidControl.TraceMarker
{
    public interface IRCFractionBeginTraceDataMarker : IRCTraceDataMarker
    {
    }
}
