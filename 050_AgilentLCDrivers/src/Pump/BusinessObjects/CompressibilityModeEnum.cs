namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Compressibility is compensated automatically, taken from a set value, or not compensated.
    /// </summary>
    public enum CompressibilityModeEnum
    {
        AutomaticCompensation /* = 0 */,
        CompressibilityValueSet /* = 1 */,
        NoCompensation /* = 2 */
    }
}
