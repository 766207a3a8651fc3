namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// The output channel of a status signal, A to H.
    /// </summary>
    public enum ChannelEnum
    {
        ChannelA,
        ChannelB,
        ChannelC,
        ChannelD,
        ChannelE,
        ChannelF,
        ChannelG,
        ChannelH
    }

} // namespace
