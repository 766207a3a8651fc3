// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorSetRunMarkerHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorSetRunMarkerHandler(int nSignalID);
}
