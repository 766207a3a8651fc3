namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Purge can be off, run for a defined duration, or run with no time limit.
    /// </summary>
    public enum CommandPrepPurgeModeEnum
    {
        Off /* = 0 */,
        DefinedDuration /* = 1 */,
        NoTimeLimit /* = 2 */
    }
}
