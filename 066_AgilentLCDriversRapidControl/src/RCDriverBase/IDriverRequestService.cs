using System;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// The access rights the host grants the driver's UIs, and their changes.
    /// </summary>
    public interface IDriverRequestService
    {
        event EventHandler<DeviceAccessRightsChangedEventArgs> AccessRightsChangedEvent;
        IDeviceAccessRights GetAccessRights();
    }
}
