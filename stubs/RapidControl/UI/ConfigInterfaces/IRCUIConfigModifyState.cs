// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigModifyState (members as the project calls them).
namespace Agilent.RapidControl.UI.ConfigInterfaces
{
    public interface IRCUIConfigModifyState : IRCUIConfigBase, IRCUIConfigBaseEvents, IRCUIConfigModifyStateEvents, Agilent.RapidControl.IRCIFBase
    {
        bool IsDirty();
        void SetReadOnlyMode(bool readOnly);
    }
}
