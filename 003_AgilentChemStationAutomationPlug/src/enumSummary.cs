namespace Agilent.ChemStation.AutomationPlugin

{
    /// <summary>
    /// Summary type. This is used to identify the type of summary report to be produced.
    /// </summary>
    internal enum enumSummary
    {
        /// <summary>
        /// No summary should be created.
        /// </summary>
        None,
        /// <summary>
        /// Create a sample summary.
        /// </summary>
        Sample,
        /// <summary>
        /// Create a compound summary.
        /// </summary>
        Compound
    }
}
