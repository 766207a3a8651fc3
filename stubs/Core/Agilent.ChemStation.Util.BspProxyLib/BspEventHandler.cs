// Stand-in for the handler of changes of a linked core variable.
namespace Agilent.ChemStation.Util.BspProxyLib
{
    public delegate void BspEventHandler(object sender, BspEventArgs e);
}
