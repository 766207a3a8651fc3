/*
 * A COM-visible dual interface exposing a driver-data mode and scope as read-only values of the
 * EDriverDataMode and EDriverDataScope enums.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCDriverDataOptions as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCDriverDataOptions
    {
        Agilent.RapidControl.DataInterfaces.EDriverDataMode Mode { get; }
        Agilent.RapidControl.DataInterfaces.EDriverDataScope Scope { get; }
    }
}
