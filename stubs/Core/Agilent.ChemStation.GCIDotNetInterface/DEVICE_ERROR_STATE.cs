// Stand-in for the core's driver interface enum DEVICE_ERROR_STATE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum DEVICE_ERROR_STATE
    {
        evNoError,
        evDeviceExecError,
        evDevAppResolveFailUserAbort,
        evDevAppResolveFailRunAbort,
        evDevAppResolveFailSeqAbort,
        evDevAppResolvFailUserStopped,
        evAppResolveSeqMethodEditCancelled
    }
}
