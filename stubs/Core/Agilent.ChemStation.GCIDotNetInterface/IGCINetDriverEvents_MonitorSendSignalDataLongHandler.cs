// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorSendSignalDataLongHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorSendSignalDataLongHandler(int nSignalID, int[] ArrayXData, int[] ArrayYData);
}
