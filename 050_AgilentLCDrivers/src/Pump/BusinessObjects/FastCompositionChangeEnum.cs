namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// On is 0, so a default value of the enum means on.
    /// </summary>
    public enum FastCompositionChangeEnum
    {
        FastCompositionChange_On /* = 0 */,
        FastCompositionChange_Off, /* = 1 */

        // Names the module access uses for these values.
        Minimize = FastCompositionChange_On, BestFWEffort = FastCompositionChange_Off,
        // Names the method migration uses for these settings.
        FastReconditionUse = FastCompositionChange_On, FastReconditionNotUse = FastCompositionChange_Off
    }
}
