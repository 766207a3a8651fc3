namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// The generic solvent class, aqueous or organic.
    /// </summary>
    public enum GenericSolventEnum
    {
        Aqueous /* = 0 */,
        Organic, /* = 1 */

        // Names the module access uses for these values.
        Off = Aqueous, On = Organic
    }
}
