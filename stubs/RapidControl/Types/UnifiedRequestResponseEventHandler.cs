// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedRequestResponseEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedRequestResponseEventHandler(int nDeviceNum, string xmlData);
}
