// Stand-in for the core's driver interface enum BGM_RETURN_CODES.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum BGM_RETURN_CODES
    {
        BGM_OK,
        BGM_CANCELLED,
        BGM_ERROR,
        BGM_GENERIC_ERROR,
        BGM_UNSUPPORTED_INSTRUCTION
    }
}
