/*
 * Purge settings made of five CapNanoPurgeChannelType entries, for A1, A2, B1, B2 and the pump,
 * plus an overall PurgeOn switch. The enum's system channel has no entry.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects 
{
    public partial interface ICapNanoPurgeType : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject
    {
        CapNanoPurgeChannelType ChannelA1 { get; }
        CapNanoPurgeChannelType ChannelA2 { get; }
        CapNanoPurgeChannelType ChannelB1 { get; }
        CapNanoPurgeChannelType ChannelB2 { get; }
        CapNanoPurgeChannelType Pump { get; }
        bool PurgeOn { get; set; }
    }
}
