// Stand-in for the core's driver interface enum METHOD_OVERLAP_STATE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum METHOD_OVERLAP_STATE
    {
        METHOD_OVERLAP_OFF,
        METHOD_OVERLAP_ON
    }
}
