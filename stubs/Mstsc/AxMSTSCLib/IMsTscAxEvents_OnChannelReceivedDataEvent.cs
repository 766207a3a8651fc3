// Stand-in for the event data of the remote-desktop control's OnChannelReceivedData event.
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnChannelReceivedDataEvent
    {
        public string chanName;
        public string data;
    }
}
