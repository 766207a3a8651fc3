namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// EDriverRequestReturnValue as its callers use it.
    /// </summary>
    public enum EDriverRequestReturnValue
    {
        DriverOfflineError,
        eDriverRequestNotSupported,
        Normal,
        OK,
        Succeeded,
        Success,
        TimeoutError,
        Unknown,
    }
}
