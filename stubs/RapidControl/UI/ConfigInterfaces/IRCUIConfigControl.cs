// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigControl (members as the project calls them).
namespace Agilent.RapidControl.UI.ConfigInterfaces
{
    public interface IRCUIConfigControl
    {
        event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
        event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;
        void ReturnedRequestResponse(string xmlResponse);
    }
}
