// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedDirectControlEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedDirectControlEventHandler(int nDeviceNum, string xmlData);
}
