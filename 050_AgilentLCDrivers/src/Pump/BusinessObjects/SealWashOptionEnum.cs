/*
 * Three seal-wash options: Off 0, SingleWash 1 and PeriodicWash 2, with every later name an alias
 * of one.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum SealWashOptionEnum
    {
        
        Off,
        
        SingleWash,
        
        PeriodicWash,

        // Names the module access uses for these values.
        Once = SingleWash, Periodic = PeriodicWash,
        On = SingleWash, PartialTime = PeriodicWash,
        /// <summary>
        /// A member appended here without a value would get 2 and collide with PeriodicWash.
        /// </summary>
        NoWash = Off, AfterRun = SingleWash
    }
}

#pragma warning restore 1591
