// Stand-in for the core's driver interface enum RESOLVE_METHOD_RETURN_CODES.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum RESOLVE_METHOD_RETURN_CODES
    {
        METHOD_RESOLVE_COMPLETE,
        ERROR_CANCELED_DUE_CONTEXT
    }
}
