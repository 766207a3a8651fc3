/*
 * Two purge-time states; RemaingTimeRunning, TimeLeftNonzero and Active equal
 * PurgeTimeStatus_DefinedDuration (0), and the other aliases equal PurgeTimeStatus_InfinitePurging
 * (1).
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum PrepPurgeTimeStatusEnum
    {
        
        PurgeTimeStatus_DefinedDuration,
        
        PurgeTimeStatus_InfinitePurging,

        // Names the module access uses for these values.
        RemaingTimeRunning = PurgeTimeStatus_DefinedDuration, NotPurging = PurgeTimeStatus_InfinitePurging,
        TimeLeftNonzero = PurgeTimeStatus_DefinedDuration, TimeLeftZero = PurgeTimeStatus_InfinitePurging,
        Active = PurgeTimeStatus_DefinedDuration, Complete = PurgeTimeStatus_InfinitePurging
    }
}

#pragma warning restore 1591
