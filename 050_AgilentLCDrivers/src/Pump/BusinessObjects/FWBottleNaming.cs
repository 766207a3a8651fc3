namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Two firmware bottle naming schemes.
    /// </summary>
    public enum FWBottleNaming
    {
        ABCD /* = 0 */,
        AA1A2 /* = 1 */
    }
}
