// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodControl (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodControl : IRCUIMethodBase, IRCUIMethodBaseEvents, IRCUIMethodControlEvents, Agilent.RapidControl.IRCIFBase
    {
        void ReturnedRequestResponse(string xmlResponse);
        void SetDeviceStatus(string xmlStatus);
    }
}
