// Stand-in for the core's driver event delegate IGCINetDriverEvents_MonitorSendSpectraDataDoubleHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_MonitorSendSpectraDataDoubleHandler(int nSpectrumID, MONITOR_SPECPARAMS SpecParams, double[] ArrayData);
}
