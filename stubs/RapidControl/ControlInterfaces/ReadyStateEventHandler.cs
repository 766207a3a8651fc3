// Stand-in for the RapidControl contract delegate Agilent.RapidControl.ControlInterfaces.ReadyStateEventHandler (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public delegate void ReadyStateEventHandler(Agilent.RapidControl.Types.EDeviceReadyStates eState);
}
