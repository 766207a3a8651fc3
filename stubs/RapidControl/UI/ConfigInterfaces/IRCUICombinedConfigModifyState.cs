// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.ConfigInterfaces.IRCUICombinedConfigModifyState (members as the project calls them).
namespace Agilent.RapidControl.UI.ConfigInterfaces
{
    public interface IRCUICombinedConfigModifyState
    {
    }
}
