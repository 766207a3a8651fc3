/*
 * Adds one read of a numbered device's config settings to the unified control base. The settings
 * come back through an out string.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("B94902CA-EB91-4994-B05D-208ABC7F5DC9")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlGetConfig : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void GetConfigSettings(int deviceNum, out string xmlConfig);

    }
}
