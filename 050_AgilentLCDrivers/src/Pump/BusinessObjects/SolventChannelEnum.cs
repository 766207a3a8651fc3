#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum SolventChannelEnum
    {
        /// <summary>
        /// A two-channel pump uses Channel_A and Channel_B only.
        /// </summary>
        Channel_A,
        
        Channel_B,
        
        Channel_C,
        
        Channel_D,
        // Names the method migration uses for these channels.
        ChannelA = Channel_A, ChannelB = Channel_B, ChannelC = Channel_C, ChannelD = Channel_D
    }
}

#pragma warning restore 1591
