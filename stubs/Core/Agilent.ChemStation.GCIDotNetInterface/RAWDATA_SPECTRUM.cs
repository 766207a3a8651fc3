// Stand-in for the core's driver interface structure RAWDATA_SPECTRUM.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct RAWDATA_SPECTRUM
    {
        public int nSpectrumID;
        public string strFileName;
        public string strInstModel;
        public string strMiscInfo;
        public string strTitle;
        public string strUnit;
    }
}
