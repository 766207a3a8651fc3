// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalFractionResults.IRCPeakDetectorRunInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public interface IRCPeakDetectorRunInfo
    {
        Agilent.RapidControl.AnalyticalFractionResults.IRCPeakDetectorModuleInfo PeakDetector { get; }
    }
}
