// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedReadyStateEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedReadyStateEventHandler(int nDeviceNum, Agilent.RapidControl.Types.EDeviceReadyStates eState);
}
