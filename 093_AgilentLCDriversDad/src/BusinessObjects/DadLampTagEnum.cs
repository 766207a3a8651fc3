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
        UseIgnitionWithoutContiniuosHeating2V

        #endregion enum values
    }

} // namespace
