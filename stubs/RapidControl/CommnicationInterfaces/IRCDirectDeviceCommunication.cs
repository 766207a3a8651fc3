// Stand-in for the RapidControl contract interface Agilent.RapidControl.CommnicationInterfaces.IRCDirectDeviceCommunication (members as the project calls them).
namespace Agilent.RapidControl.CommnicationInterfaces
{
    public interface IRCDirectDeviceCommunication
    {
        event Agilent.RapidControl.CommnicationInterfaces.DirectDeviceCommunicationEventHandler Callback;
        string Execute(string parameters);
    }
}
