// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlDeviceControl (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlDeviceControl : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void DoDirectControl(string xmlDirectInfo);
        void DoRequestResponse(string xmlRequest, out string xmlResponse);
    }
}
