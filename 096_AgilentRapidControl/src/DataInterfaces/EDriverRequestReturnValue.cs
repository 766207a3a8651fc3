namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// Result of one driver request. The host answers a request it handled with Normal; the drivers
    /// and the dashboards test the same value as OK, Success or Succeeded, so those names stand for
    /// Normal.
    /// </summary>
    public enum EDriverRequestReturnValue
    {
        Normal,
        Unknown,
        eDriverRequestNotSupported,
        DriverOfflineError,
        TimeoutError,
        OK = Normal,
        Success = Normal,
        Succeeded = Normal,
    }
}
