// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorUnregisterSpectrumHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorUnregisterSpectrumHandler(int nSpectrumID);
}
