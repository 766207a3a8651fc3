// Stand-in for the handler of the remote-desktop control's OnLogonError event.
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnLogonErrorEventHandler(object sender, IMsTscAxEvents_OnLogonErrorEvent e);
}
