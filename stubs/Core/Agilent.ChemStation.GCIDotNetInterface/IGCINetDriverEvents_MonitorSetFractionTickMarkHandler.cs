// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorSetFractionTickMarkHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorSetFractionTickMarkHandler(int nSignalID, double dTime, string deviceName, bool bCollectionOn);
}
