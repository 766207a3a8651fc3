// Stand-in for the proxy of the core's command processor (continued): the error numbers a command run gives back.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public partial class CpProxy
    {
        public enum CpErrorNumbers
        {
            eOK = 0
        }
    }
}
