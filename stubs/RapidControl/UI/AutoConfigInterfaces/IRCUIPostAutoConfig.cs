// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.AutoConfigInterfaces.IRCUIPostAutoConfig (members as the project calls them).
namespace Agilent.RapidControl.UI.AutoConfigInterfaces
{
    public interface IRCUIPostAutoConfig
    {
    }
}
