namespace Agilent.ChemStation.AutomationPlugin

{
    /// <summary>
    /// which statistical measure should be added in a extended run report 
    /// </summary>
    internal enum enumExtStatLimitOption
    {
        /// <summary>
        /// standard deviation 
        /// </summary>
        StdDev,
        /// <summary>
        /// relative standark deviation
        /// </summary>
        RelStdDev,
        /// <summary>
        /// confidence interval with a 95% probability
        /// </summary>
        CI95
    }
}
