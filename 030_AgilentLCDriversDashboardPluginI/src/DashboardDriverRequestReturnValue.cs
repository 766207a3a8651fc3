namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    /// <summary>
    /// Only eSuccess means the request was answered; the other two values separate permanent from
    /// temporary refusal.
    /// </summary>
    public enum DashboardDriverRequestReturnValue
    {
        eSuccess,
        eNotSupported,
        eCurrentlyNotAvailable
    }
}
