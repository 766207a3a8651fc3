// Stand-in for the RapidControl contract delegate Agilent.RapidControl.ControlInterfaces.RunStateEventHandler (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public delegate void RunStateEventHandler(Agilent.RapidControl.Types.EDeviceRunStates eState);
}
