namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Channel A or B.
    /// </summary>
    public enum ChannelType
    {
        ChannelA /* = 0 */,
        ChannelB /* = 1 */
    }
}
