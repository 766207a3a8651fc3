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
    }
}

#pragma warning restore 1591
