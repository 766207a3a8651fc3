// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFChromTrace (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFChromTrace
    {
        int GetTotalNumberOfChromTraces();
        void GetChromTraceInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCChromTraceInfo traceConfig);
    }
}
