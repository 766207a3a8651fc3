// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalFractionResults.IRCAnalyticalFractionResultInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public interface IRCAnalyticalFractionResultInfo : Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultInfo
    {
    }
}
