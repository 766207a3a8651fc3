// Stand-in for the RapidControl contract interface Agilent.RapidControl.ResourceInterfaces.IRCResourceDescriptionsChangedEvent (members as the project calls them).
namespace Agilent.RapidControl.ResourceInterfaces
{
    public interface IRCResourceDescriptionsChangedEvent
    {
        event Agilent.RapidControl.GenericInterfaces.ObjectChangedEventHandler Changed;
    }
}
