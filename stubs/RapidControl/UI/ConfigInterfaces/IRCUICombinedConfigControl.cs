// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.ConfigInterfaces.IRCUICombinedConfigControl (members as the project calls them).
namespace Agilent.RapidControl.UI.ConfigInterfaces
{
    public interface IRCUICombinedConfigControl
    {
    }
}
