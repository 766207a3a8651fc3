/*
 * Four solvent channels numbered 0 to 3; the later names only alias them, so Enum.Parse of
 * "SolventB", "B" or "ChannelB" yields Channel_B, value 1.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum SolventChannelEnum
    {
        Channel_A,
        
        Channel_B,
        
        Channel_C,
        
        Channel_D,
        // Names the method migration uses for these channels.
        ChannelA = Channel_A, ChannelB = Channel_B, ChannelC = Channel_C, ChannelD = Channel_D, A = Channel_A, B = Channel_B, C = Channel_C, D = Channel_D, SolventA = Channel_A, SolventB = Channel_B, SolventC = Channel_C, SolventD = Channel_D
    }
}

#pragma warning restore 1591
