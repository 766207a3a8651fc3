// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlDeviceGroupRuntime (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlDeviceGroupRuntime : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void SetDeviceRuntime(double deviceRuntime);
    }
}
