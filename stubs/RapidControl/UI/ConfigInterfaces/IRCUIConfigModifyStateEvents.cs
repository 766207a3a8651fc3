// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigModifyStateEvents (members as the project calls them).
namespace Agilent.RapidControl.UI.ConfigInterfaces
{
    public interface IRCUIConfigModifyStateEvents : Agilent.RapidControl.IRCIFBase
    {
        event Agilent.RapidControl.Types.DirtyEventHandler DirtyEvent;
    }
}
