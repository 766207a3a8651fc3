// Stand-in for the RapidControl contract delegate Agilent.RapidControl.ControlInterfaces.DeviceNotificationEventHandler (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public delegate void DeviceNotificationEventHandler(Agilent.RapidControl.Types.EDeviceNotification eNotifyID, string strNotifyXML);
}
