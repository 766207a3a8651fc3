// Stand-in for the handler of the remote-desktop control's OnFatalError event.
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnFatalErrorEventHandler(object sender, IMsTscAxEvents_OnFatalErrorEvent e);
}
