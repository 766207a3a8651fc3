// Stand-in for the core's driver event delegate IGCINetDriverEvents_EnableInjectionSourceHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_EnableInjectionSourceHandler(int nInjectionSourceID, bool bEnable);
}
