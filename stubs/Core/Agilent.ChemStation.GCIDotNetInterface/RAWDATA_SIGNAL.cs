// Stand-in for the core's driver interface structure RAWDATA_SIGNAL.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct RAWDATA_SIGNAL
    {
        public int nSignalID;
        public string strDescription;
        public string strDetectorName;
        public string strStorageName;
        public string strUnit;
        public float fPointsPerSec;
        public double dSlope;
    }
}
