// Stand-in for the core's driver event delegate IGCINetDriverEvents_DoExtendedCommandHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate int IGCINetDriverEvents_DoExtendedCommandHandler(int nOpCode, ref object objParam1, ref object objParam2, ref object objParam3, ref object objParam4);
}
