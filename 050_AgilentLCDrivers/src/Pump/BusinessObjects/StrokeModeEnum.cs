#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum StrokeModeEnum
    {
        
        /// <summary>
        /// Usable only when IsStrokeSynchronizationSupported is true.
        /// </summary>
        Synchronized,
        
        NotSynchronized,

        None = Synchronized,
    }
}

#pragma warning restore 1591
