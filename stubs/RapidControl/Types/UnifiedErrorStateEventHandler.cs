// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedErrorStateEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedErrorStateEventHandler(int nDeviceNum, Agilent.RapidControl.Types.EDeviceErrorStates eState);
}
