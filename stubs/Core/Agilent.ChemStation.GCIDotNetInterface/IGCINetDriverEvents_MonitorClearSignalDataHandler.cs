// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorClearSignalDataHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorClearSignalDataHandler(int nSignalID);
}
