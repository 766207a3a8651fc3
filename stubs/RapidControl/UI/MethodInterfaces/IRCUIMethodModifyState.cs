// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodModifyState (members as the project calls them).
namespace Agilent.RapidControl.UI.MethodInterfaces
{
    public interface IRCUIMethodModifyState : IRCUIMethodBase, IRCUIMethodBaseEvents, IRCUIMethodModifyStateEvents, Agilent.RapidControl.IRCIFBase
    {
        bool IsDirty();
        void SetReadOnlyMode(bool bReadOnly);
    }
}
