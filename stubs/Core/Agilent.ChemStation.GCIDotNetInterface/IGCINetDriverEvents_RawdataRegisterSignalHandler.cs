// Stand-in for the core's driver event delegate IGCINetDriverEvents_RawdataRegisterSignalHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RawdataRegisterSignalHandler(RAWDATA_SIGNAL SignalDesc);
}
