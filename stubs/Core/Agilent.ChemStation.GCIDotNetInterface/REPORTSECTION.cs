// Stand-in for the core's driver interface enum REPORTSECTION.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum REPORTSECTION
    {
        REPORT_METHOD,
        REPORT_CONFIGURATION
    }
}
