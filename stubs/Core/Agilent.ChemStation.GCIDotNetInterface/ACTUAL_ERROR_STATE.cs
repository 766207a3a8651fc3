// Stand-in for the core's driver interface enum ACTUAL_ERROR_STATE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum ACTUAL_ERROR_STATE
    {
        NOERROR,
        WARNING,
        ERROR,
        eNoError = NOERROR,
        eNotReady = WARNING,
        eError = ERROR
    }
}
