// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalFractionResults.IRCAnalyticalFractionResultDataInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public interface IRCAnalyticalFractionResultDataInfo : Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultDataInfo
    {
    }
}
