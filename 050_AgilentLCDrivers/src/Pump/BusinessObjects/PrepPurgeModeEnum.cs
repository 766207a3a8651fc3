#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum PrepPurgeModeEnum
    {
        
        /// <summary>
        /// DefinedDuration uses a set time; NoTimeLimit purges until stopped.
        /// </summary>
        Off,
        
        DefinedDuration,
        
        NoTimeLimit,
        // Names the prep pump cluster module access uses for these values.
        Automatic = NoTimeLimit, Timed = DefinedDuration
    }
}

#pragma warning restore 1591
