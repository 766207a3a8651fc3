namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCDriverRequestBoolean as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCDriverRequestBoolean : IRCDriverRequest
    {
        bool RequestValue { get; set; }
    }
}
