// Stand-in for the handler of the remote-desktop control's OnChannelReceivedData event.
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnChannelReceivedDataEventHandler(object sender, IMsTscAxEvents_OnChannelReceivedDataEvent e);
}
