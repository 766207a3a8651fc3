namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Solvents are described either generically or by solvent type.
    /// </summary>
    public enum ExtendedSolventModeEnum
    {
        Generic /* = 0 */,
        Solventtype, /* = 1 */

        // Names the module access uses for these values.
        TBM = Generic, MBA = Solventtype
    }
}
