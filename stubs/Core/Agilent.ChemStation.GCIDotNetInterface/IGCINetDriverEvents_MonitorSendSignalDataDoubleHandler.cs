// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorSendSignalDataDoubleHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorSendSignalDataDoubleHandler(int nSignalID, double[] ArrayXData, double[] ArrayYData);
}
