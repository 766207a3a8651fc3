// Stand-in for the core's driver interface enum DEVICE_OPERATION_MODE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum DEVICE_OPERATION_MODE
    {
        DOM_RUN,
        DOM_STANDBY
    }
}
