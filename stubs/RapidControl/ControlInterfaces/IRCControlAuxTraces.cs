// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlAuxTraces (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlAuxTraces : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetAuxTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo auxTraceDataInfo);
        void SetCollectAuxTraceInfo(int nTraceNum, double dAuxRunTime);
    }
}
