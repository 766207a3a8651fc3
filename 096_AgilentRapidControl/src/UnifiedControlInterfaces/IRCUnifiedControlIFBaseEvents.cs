/*
 * Lists the three unified events that every IRCUnifiedControlIFBase exposes: LogError,
 * DeviceNotification and DriverRequest. It is hidden from COM.
 */
using Agilent.RapidControl.Types;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCUnifiedControlIFBaseEvents : Agilent.RapidControl.Interfaces.IRCIFBase
    {
        event Agilent.RapidControl.Types.UnifiedLogErrorEventHandler LogError;
        event Agilent.RapidControl.Types.UnifiedDeviceNotificationEventHandler DeviceNotification;
        event Agilent.RapidControl.Types.UnifiedDriverRequestEventHandler DriverRequest;
    }
}
