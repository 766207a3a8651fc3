// Stand-in for the core's driver event delegate IGCINetDriverEvents_SetIllegalVialError.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_SetIllegalVialError(int lVialNumber);
}
