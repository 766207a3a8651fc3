// Stand-in for the core's driver event delegate IGCINetDriverEvents_RawdataSendDADSpectraDataLongHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RawdataSendDADSpectraDataLongHandler(int nSpectrumID, SPECPARAMS_DAD SpectrumDesc, int[] ArrayData);
}
