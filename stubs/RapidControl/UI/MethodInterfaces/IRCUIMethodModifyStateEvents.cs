// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodModifyStateEvents (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodModifyStateEvents : Agilent.RapidControl.IRCIFBase
    {
        event Agilent.RapidControl.Types.DirtyEventHandler DirtyEvent;
    }
}
