/*
 * A COM-visible dual interface reporting a device's connection, error, ready and run states as
 * four read-only values, each typed by its own enum from Agilent.RapidControl.Types.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCBasicStates as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCBasicStates
    {
        Agilent.RapidControl.Types.EDeviceConnectionStates ConnectionState { get; }
        Agilent.RapidControl.Types.EDeviceErrorStates ErrorState { get; }
        Agilent.RapidControl.Types.EDeviceReadyStates ReadyState { get; }
        Agilent.RapidControl.Types.EDeviceRunStates RunState { get; }
    }
}
