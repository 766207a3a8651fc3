// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlIFBaseEvents (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlIFBaseEvents : Agilent.RapidControl.IRCIFBase
    {
        event Agilent.RapidControl.ControlInterfaces.DeviceNotificationEventHandler DeviceNotification;
        event Agilent.RapidControl.ControlInterfaces.LogErrorEventHandler LogError;
        event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
    }
}
