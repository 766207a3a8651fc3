// Stand-in for the handler delegate of registered commands; its result is the function's value.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public delegate object OnCmdHandler(CmdEventArgs evarg);
}
