// Stand-in for the core's driver interface enum BARCODE_MODE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum BARCODE_MODE
    {
        NO_BARCODE,
        OR_DO_NOT_INJECT,
        OR_INJECT_ANYWAY
    }
}
