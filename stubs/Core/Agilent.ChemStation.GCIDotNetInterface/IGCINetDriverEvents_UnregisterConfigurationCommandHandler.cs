// Stand-in for the core's driver event delegate IGCINetDriverEvents_UnregisterConfigurationCommandHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_UnregisterConfigurationCommandHandler(int nCommandID);
}
