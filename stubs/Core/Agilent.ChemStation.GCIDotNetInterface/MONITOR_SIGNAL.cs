// Stand-in for the core's driver interface structure MONITOR_SIGNAL.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct MONITOR_SIGNAL
    {
        public int nSignalID;
        public int nDataFormat;
        public string strTitle;
        public string strDescription;
        public string strDetectorName;
        public string strStorageName;
        public string strUnit;
        public float fPointsPerSec;
        public double dMinX;
        public double dMaxX;
        public double dMinY;
        public double dMaxY;
        public double dMinXSpan;
        public double dMaxXSpan;
        public double dMinYSpan;
        public double dMaxYSpan;
        public double dSlope;
        public double dIntercept;
        public bool bZeroMandatory;
        public bool bShowBalanceButton;
        public string strBalanceButtonText;
    }
}
