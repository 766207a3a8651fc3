// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalFractionResults.IRCAnalyticalFractionResultData (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public interface IRCAnalyticalFractionResultData : Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultData
    {
        Agilent.RapidControl.AnalyticalFractionResults.EFractionTriggerReason StartReason { get; }
        bool VolumeSpecified { get; }
        int FractionID { get; }
        string Location { get; }
        double EndTime { get; }
        double StartTime { get; }
        double Volume { get; }
        IRCPeakDetectorFractionInfo[] PeakDetectorInfos { get; }
    }
}
