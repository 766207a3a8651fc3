// Stand-in for the core's driver event delegate IGCINetDriverEvents_RawdataRegisterSpectrumHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_RawdataRegisterSpectrumHandler(RAWDATA_SPECTRUM SpectrumDesc);
}
