namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Purge can be off, run for a defined duration, or run with no time limit.
    /// </summary>
    public enum CommandPrepPurgeModeEnum
    {
        Off /* = 0 */,
        DefinedDuration /* = 1 */,
        NoTimeLimit, /* = 2 */

        // Names the module access uses for these values.
        InternalOrManual = Off, DurationBased = DefinedDuration, ExternalContactOrContinuous = NoTimeLimit,
        Automatic = NoTimeLimit, Timed = DefinedDuration
    }
}
