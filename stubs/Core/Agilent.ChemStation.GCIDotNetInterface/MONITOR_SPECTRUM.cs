// Stand-in for the core's driver interface structure MONITOR_SPECTRUM.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct MONITOR_SPECTRUM
    {
        public DATA_FORMAT nDataFormat;
        public string strTitle;
        public string strUnit;
        public bool bZeroMandatory;
        public double dSlope;
        public double dIntercept;
        public double dMinX;
        public double dMaxX;
        public double dMinXSpan;
        public double dMaxXSpan;
        public double dMinY;
        public double dMaxY;
        public double dMinYSpan;
        public double dMaxYSpan;
        public double dWlFrom;
        public double dWlTo;
        public double dWlStep;
    }
}
