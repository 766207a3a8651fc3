// Stand-in for the event data of the remote-desktop control's OnFatalError event.
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnFatalErrorEvent
    {
        public int errorCode;
    }
}
