#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum StrokeType
    {
        
        /// <summary>
        /// Same value set as PrimaryChannelType.
        /// </summary>
        Default,
        
        HighPressureQuatBehavior,

        // Names the module access uses for these values.
        DoubleStroke = Default, QuarternaryStroke = HighPressureQuatBehavior, StandardTypeST = HighPressureQuatBehavior
    }
}

#pragma warning restore 1591
