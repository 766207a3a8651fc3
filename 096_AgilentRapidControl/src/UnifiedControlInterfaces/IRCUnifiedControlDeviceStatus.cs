/*
 * Adds one read of a numbered device's status to the unified control base and its events. The
 * status comes back as a string through an out parameter.
 */
using Agilent.RapidControl.Interfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("9555A828-3BB0-4bf3-9B1E-48A13FEA3296")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlDeviceStatus : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void GetDeviceStatus(int deviceNum, out string xmlStatus);
    }
}
