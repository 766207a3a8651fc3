using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// Represents the strategy to light the UV-lamp
    /// </summary>
    public enum DadLampTagEnum
    {
        #region enum values (4)

        /// <summary>
        /// Ignition strategy for the UV lamp, chosen by lamp tag or heating mode.
        /// </summary>
        UseStandardIgnition,
        OnlyUseTaggedLamp,
        UseIgnitionWithContiniuosHeating,
        UseIgnitionWithoutContiniuosHeating2V,
        // Names the module access uses for the lamp tag settings (LTAG 0, 1, 3 and 4) and the
        // driver for the setting of a high brightness lamp.
        LanOff = UseStandardIgnition, LanOn = OnlyUseTaggedLamp, Protect = UseIgnitionWithContiniuosHeating,
        DoubleProtect = UseIgnitionWithoutContiniuosHeating2V, HighBrightness = OnlyUseTaggedLamp

        #endregion enum values
    }

} // namespace
