namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Auxiliary trace numbers of the external temperature nodes a fraction collector reports.
    /// </summary>
    internal static class ExternalTemperatureNode
    {
        /// <summary>
        /// Temperature of the sample tray (the thermostat); the collector's only auxiliary trace.
        /// </summary>
        public const int SampleTray = 0;
    }
}
