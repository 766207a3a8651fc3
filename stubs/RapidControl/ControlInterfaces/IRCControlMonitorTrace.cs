// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlMonitorTrace (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlMonitorTrace : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetMonitorTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo signalInfo, out double[] dTime, out double[] dData);
    }
}
