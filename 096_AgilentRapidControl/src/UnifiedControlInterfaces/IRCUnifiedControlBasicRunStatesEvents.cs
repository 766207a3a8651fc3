/*
 * Lists four events for a device's ready, error, connection and run states, each with its own
 * unified handler type. It inherits nothing besides IRCIFBase and is hidden from COM.
 */
using Agilent.RapidControl.Types;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCUnifiedControlBasicRunStatesEvents : Agilent.RapidControl.Interfaces.IRCIFBase
    {
        event Agilent.RapidControl.Types.UnifiedReadyStateEventHandler SetDeviceReadyState;
        event Agilent.RapidControl.Types.UnifiedErrorStateEventHandler SetDeviceErrorState;
        event Agilent.RapidControl.Types.UnifiedConnectionStateEventHandler SetDeviceConnectionState;
        event Agilent.RapidControl.Types.UnifiedRunStateEventHandler SetDeviceRunState;
    }
}
