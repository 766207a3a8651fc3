namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Two purge states: idle or purging.
    /// </summary>
    public enum CapNanoPurgeStatusEnum
    {
        PurgeStatus_Idle /* = 0 */,
        PurgeStatus_Purging, /* = 1 */

        // Names the module access uses for these values.
        NotPurging = PurgeStatus_Idle, Purging = PurgeStatus_Purging,
        // Names the pump driver (065) uses for these values.
        Off = PurgeStatus_Idle, On = PurgeStatus_Purging,
        FillPlusAirPurge = PurgeStatus_Purging
    }
}
