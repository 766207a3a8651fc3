// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorRegisterSignalHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorRegisterSignalHandler(MONITOR_SIGNAL SignalDesc);
}
