// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlDeviceActivityState (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlDeviceActivityState : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void SetDeviceActivityState(Agilent.RapidControl.Types.ERCDeviceActivityState eState);
    }
}
