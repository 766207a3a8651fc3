/*
 * A COM-visible dual interface through which a caller hands an implementer an
 * IRCInterfaceAccessProvider, keyed by the integer device ID passed with it.
 */
namespace Agilent.RapidControl.InterfaceAccess
{
    /// <summary>
    /// IRCUnifiedInterfaceAccessConsumer as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedInterfaceAccessConsumer
    {
        void SetInterfaceAccessProvider(int deviceID, Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessProvider interfaceAccess);
    }
}
