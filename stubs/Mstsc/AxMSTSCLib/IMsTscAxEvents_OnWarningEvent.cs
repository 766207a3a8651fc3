// Stand-in for the event data of the remote-desktop control's OnWarning event.
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnWarningEvent
    {
        public int warningCode;
    }
}
