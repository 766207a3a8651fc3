// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFUVSpectrumTrace (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFUVSpectrumTrace
    {
        int GetTotalNumberOfUVSpectrumTraces();
        void GetUVSpectrumTraceInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceInfo traceConfig);
    }
}
