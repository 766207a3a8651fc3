// Stand-in for the error numbers a command handler reports with CmdHandler.ThrowCmdError.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public enum CmdError
    {
        CP_ERR_UNCLASSIFIED = 1,
        CP_ERR_INVALID_VALUE = 2
    }
}
