namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Explicit numbers are in comments only, so reordering members changes stored values.
    /// </summary>
    public enum AutomaticPurgeModeEnum
    {
        AutomaticPurgeValueSet /* = 0 */,
        NoAutomaticPurge, /* = 1 */

        // Names the module access uses for these values.
        Auto = AutomaticPurgeValueSet, Off = NoAutomaticPurge
    }
}
