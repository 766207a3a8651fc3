// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultData (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCAnalyticalResultData
    {
    }
}
