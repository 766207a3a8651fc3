// Stand-in for the handler of the remote-desktop control's OnRemoteProgramDisplayed event.
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnRemoteProgramDisplayedEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramDisplayedEvent e);
}
