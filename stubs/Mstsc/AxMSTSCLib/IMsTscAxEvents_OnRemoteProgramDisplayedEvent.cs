// Stand-in for the event data of the remote-desktop control's OnRemoteProgramDisplayed event.
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnRemoteProgramDisplayedEvent
    {
        public uint uDisplayInformation;
    }
}
