// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodControl (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodControl
    {
        event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
        event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;
        void ReturnedRequestResponse(string xmlResponse);
        void SetDeviceStatus(string xmlStatus);
    }
}
