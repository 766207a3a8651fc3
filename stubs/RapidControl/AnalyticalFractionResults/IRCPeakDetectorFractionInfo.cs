// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalFractionResults.IRCPeakDetectorFractionInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public interface IRCPeakDetectorFractionInfo
    {
        Agilent.RapidControl.AnalyticalFractionResults.IRCPeakDetectorModuleInfo PeakDetector { get; }
        bool PeakDetected { get; }
        double DelayTime { get; }
    }
}
