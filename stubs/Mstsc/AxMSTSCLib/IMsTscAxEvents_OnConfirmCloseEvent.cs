// Stand-in for the event data of the remote-desktop control's OnConfirmClose event.
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnConfirmCloseEvent
    {
    }
}
