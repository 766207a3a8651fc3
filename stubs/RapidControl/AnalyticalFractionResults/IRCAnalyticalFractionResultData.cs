// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalFractionResults.IRCAnalyticalFractionResultData (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public interface IRCAnalyticalFractionResultData
    {
        Agilent.RapidControl.AnalyticalFractionResults.EFractionTriggerReason StartReason { get; }
        bool VolumeSpecified { get; }
        object FractionID { get; }
        object Location { get; }
        object EndTime { get; }
        object StartTime { get; }
        object Volume { get; }
        System.Collections.Generic.IEnumerable<Agilent.RapidControl.AnalyticalFractionResults.IRCPeakDetectorFractionInfo> PeakDetectorInfos { get; }
    }
}
