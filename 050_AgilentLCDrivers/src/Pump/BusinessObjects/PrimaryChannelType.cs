/*
 * Two values; Default is 0, so an unset field holds Default.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum PrimaryChannelType
    {
        
        Default,
        
        HighPressureQuatBehavior,
    }
}

#pragma warning restore 1591
