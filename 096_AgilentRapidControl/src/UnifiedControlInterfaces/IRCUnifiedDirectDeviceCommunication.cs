/*
 * A COM-visible dual interface whose Execute sends a settings string to a numbered device and
 * returns a string. It also declares a Callback event typed by
 * UnifiedDirectDeviceCommunicationEventHandler.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// IRCUnifiedDirectDeviceCommunication as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedDirectDeviceCommunication : Interfaces.IRCIFBase
    {
        event Agilent.RapidControl.UnifiedControlInterfaces.UnifiedDirectDeviceCommunicationEventHandler Callback;
        string Execute(int nDeviceNum, string settings);
    }
}
