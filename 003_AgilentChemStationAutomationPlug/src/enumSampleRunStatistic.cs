namespace Agilent.ChemStation.AutomationPlugin

{
    /// <summary>
    /// Used to decide which statistical measures will be added to the sample run report
    /// </summary>
    internal enum enumSampleRunStatistic
    {
        /// <summary>
        /// no run report
        /// </summary>
        None,
        /// <summary>
        /// calculate standard deviation
        /// </summary>
        Standard,
        /// <summary>
        /// calculate different deviations
        /// </summary>
        Extended
    }
}
