// Stand-in for the core's driver event delegate IGCINetDriverEvents_UpdateConnectionStringHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_UpdateConnectionStringHandler(string strNewConnectionString);
}
