// Stand-in for the core's driver event delegate IGCINetDriverEvents_SetMethodOverlapStateHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_SetMethodOverlapStateHandler(METHOD_OVERLAP_STATE OverlapState);
}
