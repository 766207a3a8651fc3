// Stand-in for the core's driver event delegate IGCINetDriverEvents_QueryInformationHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_QueryInformationHandler(int nQueryCode, ref object objRetVal);
}
