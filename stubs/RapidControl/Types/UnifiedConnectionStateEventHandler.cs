// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedConnectionStateEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedConnectionStateEventHandler(int nDeviceNum, Agilent.RapidControl.Types.EDeviceConnectionStates eState);
}
