namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Peak width settings of the detector, by their firmware codes 0 to 7 (response time in seconds).
    /// </summary>
    public enum PeakwidthEnum
    {
        PeakwidthLow0_12 = 0,
        Peakwidth0_12 = 1,
        Peakwidth0_25 = 2,
        Peakwidth0_5 = 3,
        Peakwidth1 = 4,
        Peakwidth2 = 5,
        Peakwidth4 = 6,
        Peakwidth8 = 7
    }
}
