/*
 * NotUsed is 0, Solvent1 to Solvent4 are 1 to 4, and each additive variant is four higher, for
 * example Solvent2Additive is 6.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum VirtualChannelEnum
    {
        NotUsed,
        
        Solvent1,
        
        Solvent2,
        
        Solvent3,
        
        Solvent4,

        Solvent1Additive,

        Solvent2Additive,

        Solvent3Additive,

        Solvent4Additive,
    }
}

#pragma warning restore 1591
