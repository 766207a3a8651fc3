// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorSendSpectraDataLongHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorSendSpectraDataLongHandler(int nSpectrumID, MONITOR_SPECPARAMS SpecParams, int[] ArrayData);
}
