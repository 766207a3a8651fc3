// Stand-in for the constants of the core's command processor: its error numbers (the same as CmdError).
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public static class Constants
    {
        public enum CpError
        {
            CP_ERR_UNCLASSIFIED = CmdError.CP_ERR_UNCLASSIFIED,
            CP_ERR_INVALID_VALUE = CmdError.CP_ERR_INVALID_VALUE
        }
    }
}
