// Stand-in for the core's driver event delegate IGCINetDriverEvents_ConfigChanged.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_ConfigChanged();
}
