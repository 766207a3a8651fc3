// Stand-in for the core's driver event delegate IGCINetDriverEvents_SetMethodDirtyHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_SetMethodDirtyHandler();
}
