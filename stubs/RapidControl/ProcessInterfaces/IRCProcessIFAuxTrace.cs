// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFAuxTrace (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFAuxTrace
    {
        void GetAuxTraceRunInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceRunInfo traceRunInfo);
    }
}
