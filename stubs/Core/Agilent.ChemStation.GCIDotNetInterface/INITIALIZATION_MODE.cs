// Stand-in for the core's driver interface enum INITIALIZATION_MODE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum INITIALIZATION_MODE
    {
        ANALYSIS_ONLINE,
        ANALYSIS_OFFLINE
    }
}
