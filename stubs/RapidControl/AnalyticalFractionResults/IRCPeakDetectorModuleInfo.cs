// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalFractionResults.IRCPeakDetectorModuleInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public interface IRCPeakDetectorModuleInfo
    {
        string SerialNumber { get; }
        string ModuleID { get; }
        string PeakTriggerSourceID { get; }
    }
}
