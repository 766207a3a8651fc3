// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFControl (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFControl
    {
        void ReturnedRequestResponse(string xmlResponse);
        void SetDeviceStatus(string xmlStatus);
        event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
        event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;
    }
}
