// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSpectraMonitorTrace (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFSpectraMonitorTrace
    {
        int GetTotalNumberOfSpectraMonitorTraces();
        void GetSpectraMonitorTraceInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCTraceInfoBase traceConfig);
    }
}
