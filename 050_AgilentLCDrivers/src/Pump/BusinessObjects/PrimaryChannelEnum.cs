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

        // Names the module access uses for these values.
        A1 = ChannelA, B1 = ChannelB, A2 = ChannelC, B2 = ChannelD, AllPumpheads = Automatic
    }
}
