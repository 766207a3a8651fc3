/*
 * A COM-visible dual interface describing how a device is reached through its connection type,
 * address, sub-address, details and a shared-port flag, all of which callers can both read and
 * set.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCConnectionInfo as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCConnectionInfo
    {
        bool SharedPort { get; set; }
        string Type { get; set; }
        string Address { get; set; }
        string Details { get; set; }
        string SubAddress { get; set; }
    }
}
