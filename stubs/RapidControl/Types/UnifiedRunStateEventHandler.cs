// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedRunStateEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedRunStateEventHandler(int nDeviceNum, Agilent.RapidControl.Types.EDeviceRunStates eState);
}
