using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// Represents the Balance mode
    /// </summary>
    public enum BalanceModeEnum
    {
        #region enum values (3)

        /// <summary>
        /// Gain behaviour used when balancing the detector.
        /// </summary>
        Balance_AutomaticGain,
        Balance_FixedGain,
        Balance_NoGain

        #endregion enum values
    }

} // namespace
