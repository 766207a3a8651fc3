// Stand-in for the event data of the remote-desktop control's OnUserNameAcquired event.
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnUserNameAcquiredEvent
    {
        public string bstrUserName;

        public IMsTscAxEvents_OnUserNameAcquiredEvent(string bstrUserName)
        {
            this.bstrUserName = bstrUserName;
        }
    }
}
