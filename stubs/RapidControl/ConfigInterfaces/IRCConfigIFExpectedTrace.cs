// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFExpectedTrace (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFExpectedTrace
    {
        int GetTotalNumberOfExpectedTraces();
        void GetExpectedTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCExpectedTraceInfo traceConfig);
    }
}
