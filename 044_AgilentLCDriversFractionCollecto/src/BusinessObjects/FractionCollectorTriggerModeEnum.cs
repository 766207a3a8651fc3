namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public enum FractionCollectorTriggerModeEnum
    {
        Off,
        Peak_Based,
        Time_Based_Number_Of_Fractions,
        Time_Based_Timeslices
    }
}
