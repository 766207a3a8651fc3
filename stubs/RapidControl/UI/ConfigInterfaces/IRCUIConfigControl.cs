// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigControl (members as the project calls them).
namespace Agilent.RapidControl.UI.ConfigInterfaces
{
    public interface IRCUIConfigControl : IRCUIConfigBase, IRCUIConfigBaseEvents, IRCUIConfigControlEvents, Agilent.RapidControl.IRCIFBase
    {
        void ReturnedRequestResponse(string xmlResponse);
    }
}
