namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Channel A or B.
    /// </summary>
    public enum ChannelType
    {
        ChannelA /* = 0 */,
        ChannelB, /* = 1 */

        // Names the module access uses for these values.
        Channel_A = ChannelA, Channel_B = ChannelB
    }
}
