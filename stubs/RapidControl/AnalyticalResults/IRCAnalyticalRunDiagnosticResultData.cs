// Stand-in for the RapidControl contract interface Agilent.RapidControl.AnalyticalResults.IRCAnalyticalRunDiagnosticResultData (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalResults
{
    public interface IRCAnalyticalRunDiagnosticResultData : IRCAnalyticalResultData
    {
        Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] Values { get; }
    }
}
