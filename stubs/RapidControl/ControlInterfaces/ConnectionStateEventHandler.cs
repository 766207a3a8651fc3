// Stand-in for the RapidControl contract delegate Agilent.RapidControl.ControlInterfaces.ConnectionStateEventHandler (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public delegate void ConnectionStateEventHandler(Agilent.RapidControl.Types.EDeviceConnectionStates eState);
}
