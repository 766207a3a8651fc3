namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum PrimaryChannelEnum
    {
        /// <summary>
        /// Automatic leaves the primary channel choice to the device.
        /// </summary>
        Automatic,
        ChannelA,
        ChannelB,
        ChannelC,
        ChannelD,
    }
}
