// Stand-in for the core's driver event delegate IGCINetDriverEvents_RawdataUnregisterSignalHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RawdataUnregisterSignalHandler(int nSignalID);
}
