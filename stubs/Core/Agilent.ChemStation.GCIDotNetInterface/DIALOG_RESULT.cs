// Stand-in for the core's driver interface enum DIALOG_RESULT.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum DIALOG_RESULT
    {
        DRES_OK,
        DRES_CANCEL,
        DRES_USERCLOSED
    }
}
