// Stand-in for the handler of the remote-desktop control's OnUserNameAcquired event.
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnUserNameAcquiredEventHandler(object sender, IMsTscAxEvents_OnUserNameAcquiredEvent e);
}
