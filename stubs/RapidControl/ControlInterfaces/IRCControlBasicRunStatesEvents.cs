// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlBasicRunStatesEvents (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlBasicRunStatesEvents : Agilent.RapidControl.IRCIFBase
    {
        event Agilent.RapidControl.ControlInterfaces.ConnectionStateEventHandler SetDeviceConnectionState;
        event Agilent.RapidControl.ControlInterfaces.ErrorStateEventHandler SetDeviceErrorState;
        event Agilent.RapidControl.ControlInterfaces.ReadyStateEventHandler SetDeviceReadyState;
        event Agilent.RapidControl.ControlInterfaces.RunStateEventHandler SetDeviceRunState;
    }
}
