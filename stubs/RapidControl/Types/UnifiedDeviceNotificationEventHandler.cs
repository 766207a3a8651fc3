// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.UnifiedDeviceNotificationEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void UnifiedDeviceNotificationEventHandler(int nDeviceNum, Agilent.RapidControl.Types.EDeviceNotification eNotifyID, string strNotifyXML);
}
