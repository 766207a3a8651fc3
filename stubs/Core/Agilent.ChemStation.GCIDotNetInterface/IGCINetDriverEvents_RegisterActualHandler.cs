// Stand-in for the core's driver event delegate IGCINetDriverEvents_RegisterActualHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RegisterActualHandler(ACTUAL ActualDesc);
}
