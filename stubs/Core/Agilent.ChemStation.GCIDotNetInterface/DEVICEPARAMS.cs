// Stand-in for the core's driver interface structure DEVICEPARAMS.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct DEVICEPARAMS
    {
        public int nDeviceID;
        public int nGCIInstanceNumber;
        public int nInstrumentID;
        public string strConnectionInfo;
        public string strExtendedParam;
        public string strProductID;
    }
}
