// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalFractionResults.IRCAnalyticalFractionResultRunInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public interface IRCAnalyticalFractionResultRunInfo
    {
        System.Collections.Generic.IEnumerable<object> PeakDetectorInfos { get; }
    }
}
