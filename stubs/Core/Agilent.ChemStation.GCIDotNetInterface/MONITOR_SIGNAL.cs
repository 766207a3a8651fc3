// Stand-in for the core's driver interface structure MONITOR_SIGNAL.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct MONITOR_SIGNAL
    {
        public int nSignalID;
        public SIGNAL_TYPE SignalTypeEnum;
        public string strDescription;
        public string strDetectorName;
        public string strUnit;
        public float fPointsPerSec;
        public double dSlope;
        public bool bShowBalanceButton;
        public string strBalanceButtonText;
    }
}
