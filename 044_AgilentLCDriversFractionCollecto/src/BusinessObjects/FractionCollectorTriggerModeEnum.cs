namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public enum FractionCollectorTriggerModeEnum
    {
        Off,
        Peak_Based,
        Time_Based_Number_Of_Fractions,
        Time_Based_Timeslices,
        // Names the module access, the driver and the method migration use; External is the mode the business objects lack.
        External,
        OFF = Off, PEAKTIME = Peak_Based, PEAK = Time_Based_Number_Of_Fractions, TIME = Time_Based_Timeslices, Peak = Peak_Based, ByNoFractions = Time_Based_Number_Of_Fractions, ByTimeslices = Time_Based_Timeslices, OnTheTrackPeaks = Peak_Based, SinglePeaks = Peak_Based
    }
}
