// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalFractionResults.IRCAnalyticalFractionResultRunInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public interface IRCAnalyticalFractionResultRunInfo : Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultRunInfo
    {
        IRCPeakDetectorRunInfo[] PeakDetectorInfos { get; }
    }
}
