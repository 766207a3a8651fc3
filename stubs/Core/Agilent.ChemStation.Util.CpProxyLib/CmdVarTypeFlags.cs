// Stand-in for the type flags of a command processor variable, as CpProxy.CpGetType gives them.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public enum CmdVarTypeFlags : uint
    {
        CMD_VAR_TYPE_NUM = 1,
        CMD_VAR_TYPE_STR = 2
    }
}
