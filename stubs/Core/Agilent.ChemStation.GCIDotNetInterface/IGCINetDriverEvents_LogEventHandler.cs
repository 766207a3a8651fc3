// Stand-in for the core's driver event delegate IGCINetDriverEvents_LogEventHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_LogEventHandler(string strLogbookText);
}
