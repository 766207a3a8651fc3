// Stand-in for the core's driver interface enum ACTUAL_RAWDATA_STATE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum ACTUAL_RAWDATA_STATE
    {
        RAWDATA_STATE_READY,
        RAWDATA_STATE_BUSY,
        ACTUAL_RAWDATA_STATE_SEMI_AVAIL,
        ARS_NOT_APPLICABLE,
        ARS_NOT_RUNNING = RAWDATA_STATE_READY,
        // All traces of the run are acquired: the raw data is no longer running.
        RAWDATA_ACQUISITION_STOPPED = ARS_NOT_RUNNING,
        ARS_RUNNING = RAWDATA_STATE_BUSY,
        eNotAcquire = RAWDATA_STATE_READY,
        eAcquire = RAWDATA_STATE_BUSY
    }
}
