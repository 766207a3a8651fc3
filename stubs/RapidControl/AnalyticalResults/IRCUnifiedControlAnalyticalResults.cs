// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCUnifiedControlAnalyticalResults (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCUnifiedControlAnalyticalResults
    {
        void GetAnalyticalResultData(int deviceNum, int resultNumber, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultData[] resultData, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultDataInfo resultDataInfo);
    }
}
