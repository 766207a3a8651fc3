// Stand-in for the RapidControl contract interface Agilent.RapidControl.TraceMarker.IRCFractionEndTraceDataMarker (members as the project calls them).
namespace Agilent.RapidControl.TraceMarker
{
    public interface IRCFractionEndTraceDataMarker : IRCTraceDataMarker
    {
    }
}
