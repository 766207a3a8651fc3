/*
 * Purge status part: whether purging is idle or active, which channel from CapNanoPurgeChannelEnum
 * is purged, and a time with format, mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects 
{
    public interface ICapNanoPurgeStatus : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject
    {
        CapNanoPurgeStatusEnum PurgeStatus { get; set; }
        CapNanoPurgeChannelEnum PurgeChannel { get; set; }
        double Time { get; set; }
        string Time_FormatString { get; }
        string Time_InputMask { get; }
        string Time_Unit { get; }

    }
}
