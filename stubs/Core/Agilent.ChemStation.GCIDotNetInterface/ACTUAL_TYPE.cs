// Stand-in for the core's driver interface enum ACTUAL_TYPE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum ACTUAL_TYPE
    {
        ACTUAL_RUN,
        ACTUAL_RUNTIME,
        ACTUAL_POSTTIME,
        ACTUAL_RAWDATA,
        ACTUAL_ERROR_STATE,
        ACTUAL_ERROR_TEXT,
        ACTUAL_ERROR_SHORT
    }
}
