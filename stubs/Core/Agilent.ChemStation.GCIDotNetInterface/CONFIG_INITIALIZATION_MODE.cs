// Stand-in for the core's driver interface enum CONFIG_INITIALIZATION_MODE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum CONFIG_INITIALIZATION_MODE
    {
        CONFIG_ONLINE,
        CONFIG_OFFLINE
    }
}
