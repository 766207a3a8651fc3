// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlPostUVSpectrumTraces (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlPostUVSpectrumTraces : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetUVSpectrumPostRunTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectra[] uVSpectraArray, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo traceDataInfo);
    }
}
