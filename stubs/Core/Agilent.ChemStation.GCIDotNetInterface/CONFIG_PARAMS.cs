// Stand-in for the core's driver interface structure CONFIG_PARAMS.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct CONFIG_PARAMS
    {
        public int nInstrumentID;
        public string strConnectionInfo;
    }
}
