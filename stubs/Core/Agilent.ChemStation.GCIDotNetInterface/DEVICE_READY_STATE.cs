// Stand-in for the core's driver interface enum DEVICE_READY_STATE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum DEVICE_READY_STATE
    {
        DEVICE_NOT_READY,
        DEVICE_READY
    }
}
