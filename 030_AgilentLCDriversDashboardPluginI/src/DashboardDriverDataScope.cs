namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    /// <summary>
    /// Scope chooses where the driver data lives; id plus scope identify one entry.
    /// </summary>
    public enum DashboardDriverDataScope
    {
        Global,
        InstrumentLocal,
        UserLocal,
    }
}
