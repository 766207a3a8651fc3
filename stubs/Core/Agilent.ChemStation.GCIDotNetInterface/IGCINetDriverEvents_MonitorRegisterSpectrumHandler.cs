// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorRegisterSpectrumHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorRegisterSpectrumHandler(int nSpectrumID, MONITOR_SPECTRUM SpectrumDesc);
}
