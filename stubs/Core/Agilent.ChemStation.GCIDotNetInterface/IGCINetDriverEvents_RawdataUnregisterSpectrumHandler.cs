// Stand-in for the core's driver event delegate IGCINetDriverEvents_RawdataUnregisterSpectrumHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RawdataUnregisterSpectrumHandler(int nSpectrumID);
}
