// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultRunInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCAnalyticalResultRunInfo
    {
        bool Acquire { get; }
        string Description { get; }
        string ID { get; }
        string Name { get; }
    }
}
