// Stand-in for the core's driver event delegate IGCINetDriverEvents_RawdataSendSignalDataDoubleHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RawdataSendSignalDataDoubleHandler(int nSignalID, double[] ArrayXData, double[] ArrayYData);
}
