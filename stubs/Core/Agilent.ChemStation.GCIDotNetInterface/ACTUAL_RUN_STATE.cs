// Stand-in for the core's driver interface enum ACTUAL_RUN_STATE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum ACTUAL_RUN_STATE
    {
        STANDBY,
        PRERUN,
        INJECTING,
        RUN,
        POSTRUN,
        WAITING,
        OFFLINE,
        POWEROFF,
        ePrerun = PRERUN,
        eInjecting = INJECTING,
        eRun = RUN,
        ePostrun = POSTRUN,
        eWaiting = WAITING
    }
}
