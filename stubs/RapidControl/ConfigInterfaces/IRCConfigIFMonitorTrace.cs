// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFMonitorTrace (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFMonitorTrace
    {
        int GetTotalNumberOfMonitorTraces();
        void GetMonitorTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceInfo traceConfig);
    }
}
