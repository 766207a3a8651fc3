// Stand-in for the RapidControl contract interface Agilent.RapidControl.ResourceInterfaces.IRCResourcesChangedEvent (members as the project calls them).
namespace Agilent.RapidControl.ResourceInterfaces
{
    public interface IRCResourcesChangedEvent
    {
        event Agilent.RapidControl.GenericInterfaces.ObjectChangedEventHandler Changed;
    }
}
