// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigModifyState (members as the project calls them).
namespace Agilent.RapidControl.UI.ConfigInterfaces
{
    public interface IRCUIConfigModifyState
    {
        bool IsDirty();
        event Agilent.RapidControl.Types.DirtyEventHandler DirtyEvent;
        void SetReadOnlyMode(bool readOnly);
    }
}
