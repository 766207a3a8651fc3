// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFUVSpectrumTrace (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFUVSpectrumTrace
    {
        void GetUVSpectrumTraceRunInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceRunInfo traceRunInfo);
    }
}
