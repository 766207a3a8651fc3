// Stand-in for the RapidControl contract delegate Agilent.RapidControl.ControlInterfaces.ErrorStateEventHandler (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public delegate void ErrorStateEventHandler(Agilent.RapidControl.Types.EDeviceErrorStates eState);
}
