namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Range of the minimum stroke volume (µl): hard limits and the limits of the user defaults.
    /// </summary>
    public static class MinimumStrokeCapability
    {
        public const double MINIMUM_STROKE_MIN_VALUE = 20.0;
        public const double MINIMUM_STROKE_MAX_VALUE = 100.0;
        public const double MINIMUM_STROKE_USER_DEFAULTS_MIN_VALUE = 20.0;
        public const double MINIMUM_STROKE_USER_DEFAULTS_MAX_VALUE = 100.0;
    }
}
