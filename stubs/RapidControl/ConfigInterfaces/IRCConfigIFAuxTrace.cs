// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFAuxTrace (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFAuxTrace
    {
        int GetTotalNumberOfAuxTraces();
        void GetAuxTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceInfo traceConfig);
    }
}
