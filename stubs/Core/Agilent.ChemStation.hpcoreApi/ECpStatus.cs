// Stand-in for the states of the core's command processor.
namespace Agilent.ChemStation.hpcoreApi
{
    public enum ECpStatus
    {
        ECPSTAT_READY,
        ECPSTAT_BUSY
    }
}
