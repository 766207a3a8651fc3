namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Two firmware bottle naming schemes.
    /// </summary>
    public enum FWBottleNaming
    {
        ABCD /* = 0 */,
        AA1A2, /* = 1 */

        // Names the module access uses for these values.
        Flat = ABCD, LegacyNaming = ABCD, Grouped = AA1A2, NewNaming = AA1A2
    }
}
