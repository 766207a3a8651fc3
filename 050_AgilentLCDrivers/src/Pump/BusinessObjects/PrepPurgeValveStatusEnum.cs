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
    }
}

#pragma warning restore 1591
