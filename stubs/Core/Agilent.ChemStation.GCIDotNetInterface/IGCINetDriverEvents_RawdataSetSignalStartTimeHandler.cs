// Stand-in for the core's driver event delegate IGCINetDriverEvents_RawdataSetSignalStartTimeHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RawdataSetSignalStartTimeHandler(int nSignalID, double dSignalStartTimeSec);
}
