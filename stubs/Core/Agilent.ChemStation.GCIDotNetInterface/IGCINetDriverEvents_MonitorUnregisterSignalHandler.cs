// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorUnregisterSignalHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorUnregisterSignalHandler(int nSignalID);
}
