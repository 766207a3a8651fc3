namespace Agilent.ChemStation.AutomationPlugin

{
    /// <summary>
    /// Set the calib. statistic
    /// </summary>
    internal enum enumCalibRunStatistic
    {
        /// <summary>
        /// No Run report 
        /// </summary>
        None,
        /// <summary>
        /// Standard run report
        /// </summary>
        Standard,
        /// <summary>
        /// Extended run report
        /// </summary>
        Extended
    }
}
