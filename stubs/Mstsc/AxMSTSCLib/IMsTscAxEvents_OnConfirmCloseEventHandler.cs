// Stand-in for the handler of the remote-desktop control's OnConfirmClose event.
namespace AxMSTSCLib
{
    public delegate bool IMsTscAxEvents_OnConfirmCloseEventHandler(object sender, IMsTscAxEvents_OnConfirmCloseEvent e);
}
