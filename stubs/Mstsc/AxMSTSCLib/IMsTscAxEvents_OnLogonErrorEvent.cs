// Stand-in for the event data of the remote-desktop control's OnLogonError event.
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnLogonErrorEvent
    {
        public int lError;
    }
}
