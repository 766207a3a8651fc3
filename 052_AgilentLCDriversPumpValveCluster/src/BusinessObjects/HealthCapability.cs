namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Range of the drive health values the pump reports (percent of remaining drive life): hard
    /// limits and the limits of the user defaults, for the worst drive and for drive B.
    /// </summary>
    public static class HealthCapability
    {
        public const double HEALTH_WORST_MIN_VALUE = 0.0;
        public const double HEALTH_WORST_MAX_VALUE = 100.0;
        public const double HEALTH_WORST_USER_DEFAULTS_MIN_VALUE = 0.0;
        public const double HEALTH_WORST_USER_DEFAULTS_MAX_VALUE = 100.0;
        public const double HEALTH_WORST_B_MIN_VALUE = 0.0;
        public const double HEALTH_WORST_B_MAX_VALUE = 100.0;
        public const double HEALTH_WORST_USER_DEFAULTS_B_MIN_VALUE = 0.0;
        public const double HEALTH_WORST_USER_DEFAULTS_B_MAX_VALUE = 100.0;
    }
}
