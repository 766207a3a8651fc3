// Stand-in for the core's driver event delegate IGCINetDriverEvents_RawdataSendSignalDataLongHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RawdataSendSignalDataLongHandler(int nSignalID, int[] ArrayXData, int[] ArrayYData);
}
