// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCAnalyticalResultInfo
    {
        string Description { get; }
        string ID { get; }
        string Name { get; }
    }
}
