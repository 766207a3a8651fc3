// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCAnalyticalRunDiagnosticResultInfo (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCAnalyticalRunDiagnosticResultInfo : IRCAnalyticalResultInfo
    {
    }
}
