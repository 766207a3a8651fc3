namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    /// <summary>
    /// Only Succeeded means the request was answered; the other two values tell why it was not
    /// (driver offline or timed out).
    /// </summary>
    public enum DashboardDriverRequestReturnValue
    {
        Succeeded,
        DriverOfflineError,
        TimeoutError
    }
}
