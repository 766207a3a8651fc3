// Stand-in for the handler of the remote-desktop control's OnRemoteProgramResult event.
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnRemoteProgramResultEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramResultEvent e);
}
