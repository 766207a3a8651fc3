/*
 * A COM-visible dual interface that returns, through an out parameter, the IRCResources interface
 * a named provider supplies for a given device ID.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// IRCUnifiedControlResourcesProvider as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlResourcesProvider
    {
        void GetResourceInterface(int deviceID, string provider, out Agilent.RapidControl.ResourceInterfaces.IRCResources pIface);
    }
}
