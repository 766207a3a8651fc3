// Stand-in for the core's driver interface structure MONITOR_SPECTRUM.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct MONITOR_SPECTRUM
    {
        public int nDataFormat;
        public string strTitle;
        public string strDescription;
        public string strDetectorName;
        public string strUnit;
        public double dWlFrom;
        public double dWlTo;
        public double dWlStep;
        public double dMinY;
        public double dMaxY;
        public double dSlope;
        public double dIntercept;
    }
}
