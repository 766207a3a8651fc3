// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlPostAuxTraces (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlPostAuxTraces : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetAuxPostRunTraceData(int nTraceNumber, out double[] dTime, out double[] dData, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo auxTraceDataInfo);
    }
}
