// Stand-in for the core's driver event delegate IGCINetDriverEvents_RawdataSendFLDSpectraDataLongHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RawdataSendFLDSpectraDataLongHandler(int nSpectrumID, SPECPARAMS_FLD SpectrumDesc, int[] ArrayData);
}
