// Stand-in for the core's driver event delegate IGCINetDriverEvents_SetMethodMasterStoptime.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_SetMethodMasterStoptime(double dStoptime);
}
