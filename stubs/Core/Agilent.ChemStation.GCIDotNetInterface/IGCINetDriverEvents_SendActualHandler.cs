// Stand-in for the core's driver event delegate IGCINetDriverEvents_SendActualHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_SendActualHandler(int nActualID, object objActual);
}
