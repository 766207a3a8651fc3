// Stand-in for the handler of the remote-desktop control's OnDisconnected event.
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);
}
