// Stand-in for the handler of the remote-desktop control's OnWarning event.
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnWarningEventHandler(object sender, IMsTscAxEvents_OnWarningEvent e);
}
