// Stand-in for the core's driver event delegate IGCINetDriverEvents_RegisterConfigurationCommandHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RegisterConfigurationCommandHandler(CONFIGCOMMAND CommandDesc);
}
