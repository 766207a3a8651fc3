namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Compressibility is compensated automatically, taken from a set value, or not compensated.
    /// </summary>
    public enum CompressibilityModeEnum
    {
        AutomaticCompensation /* = 0 */,
        CompressibilityValueSet /* = 1 */,
        NoCompensation, /* = 2 */

        // Names the module access uses for these values.
        Off = NoCompensation, Auto = AutomaticCompensation, UseDefault = AutomaticCompensation, ManualSetting = CompressibilityValueSet, SetValue = CompressibilityValueSet,
        // Names the method migration uses for these modes.
        CompressibilityModeUserSpecified = CompressibilityValueSet
    }
}
