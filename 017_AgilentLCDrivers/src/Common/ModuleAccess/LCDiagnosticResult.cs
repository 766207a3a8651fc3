namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Stores simple LC Diagnostic Results.
    /// </summary>
    public sealed class LCDiagnosticResult
    {
        /// <summary>
        /// Create a new LC Diagnostic Result
        /// </summary>
        /// <param name="enMessage">The English result description</param>
        /// <param name="localizedMessage">The localized result description</param>
        public LCDiagnosticResult(string enMessage, string localizedMessage)
        {
            // Both texts are stored as given; AddTestResult in LCDiagnosticData later builds a new
            // instance with module type and serial number prefixed.
            Description = enMessage;
            LocalizedDescription = localizedMessage;
        }

        /// <summary>
        /// Gets the English based result description
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// The Localized result description
        /// </summary>
        public string LocalizedDescription { get; private set; }
    }
}
