// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCConfigIFAnalyticalResult (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCConfigIFAnalyticalResult
    {
        int GetTotalNumberOfAnalyticalResults();
        void GetAnalyticalResultInfo(int resultNumber, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultInfo resultConfig);
    }
}
