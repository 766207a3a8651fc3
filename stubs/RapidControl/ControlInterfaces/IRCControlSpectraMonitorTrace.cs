// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlSpectraMonitorTrace (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlSpectraMonitorTrace : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetSpectraMonitorTraceData(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceDataInfo signalInfo, out Agilent.RapidControl.DataInterfaces.IRCMonitoringSpectra[] data);
    }
}
