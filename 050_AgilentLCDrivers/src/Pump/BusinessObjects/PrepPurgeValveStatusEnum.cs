#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum PrepPurgeValveStatusEnum
    {
        /// <summary>
        /// Same two states as CapNanoPurgeStatusEnum.
        /// </summary>
        PurgeStatus_Idle,
        PurgeStatus_Purging,

        // Names the module access uses for these values.
        Ok = PurgeStatus_Idle, DoPurging = PurgeStatus_Purging,
        ValveToColumn = PurgeStatus_Idle, ValveToPurge = PurgeStatus_Purging,
        // Names the pump driver (065) uses for these values.
        Off = PurgeStatus_Idle, PrepPurgeOn = PurgeStatus_Purging,
        PurgeWash = PurgeStatus_Purging, Enabled = PurgeStatus_Purging
    }
}

#pragma warning restore 1591
