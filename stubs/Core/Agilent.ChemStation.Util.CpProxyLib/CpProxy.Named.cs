// Stand-in for the proxy of the core's command processor (continued): a proxy of the named command processor.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public partial class CpProxy
    {
        public CpProxy(string name)
            : this(CommandProcessor.GetHandle(name))
        {
        }
    }
}
