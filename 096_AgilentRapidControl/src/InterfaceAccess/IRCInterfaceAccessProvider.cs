namespace Agilent.RapidControl.InterfaceAccess
{
    /// <summary>
    /// IRCInterfaceAccessProvider as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCInterfaceAccessProvider
    {
    }
}
