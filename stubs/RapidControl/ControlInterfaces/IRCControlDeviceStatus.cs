// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlDeviceStatus (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlDeviceStatus : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetDeviceStatus(out string xmlStatus);
    }
}
