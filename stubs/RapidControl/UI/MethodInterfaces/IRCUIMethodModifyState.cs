// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodModifyState (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodModifyState
    {
        bool IsDirty();
        event Agilent.RapidControl.Types.DirtyEventHandler DirtyEvent;
        void SetReadOnlyMode(bool bReadOnly);
    }
}
