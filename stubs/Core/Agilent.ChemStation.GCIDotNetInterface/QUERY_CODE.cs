// Stand-in for the core's driver interface enum QUERY_CODE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum QUERY_CODE
    {
        QUERY_DATADIR,
        QUERY_METHODDIR,
        QUERY_INSTRUMENTNAME
    }
}
