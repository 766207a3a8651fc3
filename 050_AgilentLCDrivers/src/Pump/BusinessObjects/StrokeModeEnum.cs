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

        // Names the module access uses for these values.
        StrokeA = Synchronized, StrokeBMinusStrokeA = NotSynchronized,
        // Names the pump driver (065) uses for these values.
        SynchronousWithA = Synchronized, IndependentStrokeSpecificationForA = NotSynchronized
    }
}

#pragma warning restore 1591
