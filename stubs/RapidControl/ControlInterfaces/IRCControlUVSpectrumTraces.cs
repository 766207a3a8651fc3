// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlUVSpectrumTraces (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlUVSpectrumTraces : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetUVSpectrumRunTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectra[] uVSpectraArray, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceDataInfo traceDataInfo);
        void GetUVSpectrumRunTraceDataStartOffset(int nTraceNumber, out double offSetTime);
    }
}
