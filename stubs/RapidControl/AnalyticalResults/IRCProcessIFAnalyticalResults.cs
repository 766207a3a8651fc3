// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCProcessIFAnalyticalResults (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCProcessIFAnalyticalResults
    {
        void GetAnalyticalResultsRunInfo(int resultNumber, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultRunInfo resultRunInfo);
    }
}
