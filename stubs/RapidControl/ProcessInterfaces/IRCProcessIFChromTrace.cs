// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFChromTrace (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFChromTrace
    {
        void GetChromTraceRunInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCChromTraceRunInfo traceRunInfo);
    }
}
