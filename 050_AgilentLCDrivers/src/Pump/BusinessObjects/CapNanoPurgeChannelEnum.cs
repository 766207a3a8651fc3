/*
 * Values 0 to 5 select the A1, A2, B1, B2, pump or system purge channel. None is an alias for the
 * system value, so the two compare equal.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum CapNanoPurgeChannelEnum
    {
        PurgeChannel_ChannelA1 /* = 0 */,
        PurgeChannel_ChannelA2 /* = 1 */,
        PurgeChannel_ChannelB1 /* = 2 */,
        PurgeChannel_ChannelB2 /* = 3 */,
        PurgeChannel_Pump /* = 4 */,
        PurgeChannel_System, /* = 5 */

        // Names the module access uses for these values.
        None = PurgeChannel_System, A1 = PurgeChannel_ChannelA1, A2 = PurgeChannel_ChannelA2, B1 = PurgeChannel_ChannelB1, B2 = PurgeChannel_ChannelB2
    }
}
