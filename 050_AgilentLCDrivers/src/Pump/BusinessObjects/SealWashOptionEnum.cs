#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum SealWashOptionEnum
    {
        
        /// <summary>
        /// Selects which duration fields of ISealWash apply.
        /// </summary>
        Off,
        
        SingleWash,
        
        PeriodicWash,
    }
}

#pragma warning restore 1591
