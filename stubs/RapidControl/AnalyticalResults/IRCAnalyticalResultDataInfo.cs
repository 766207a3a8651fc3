// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultDataInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCAnalyticalResultDataInfo
    {
        bool EndOfData { get; }
    }
}
