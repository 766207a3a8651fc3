using Agilent.RapidControl.GenericInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// base class for a container item that implements IRCGenericItemStatus interface
    /// </summary>
    public class GenericContainerItemWithStatus : GenericContainerItem, IRCGenericItemStatus
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="serviceProvider">driver configuration and service</param>
        /// <param name="item">action or UI element to wrap or null</param>
        /// <param name="configBO">driver configuration</param>
        /// <param name="statusBO">instrument status</param>
        public GenericContainerItemWithStatus(ServiceProvider serviceProvider, ContainerItemBase item, IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO)
            : base(serviceProvider, item, configBO, statusBO)
        {
        }

        #region IRCGenericItemStatus Members

        /// <summary>
        /// give visualization a chance to update itself for a new status
        /// </summary>
        /// <param name="xmlStatus">driver specific but UI item specific status</param>
        public void SetDeviceStatus(string xmlStatus)
        {
            // trigger event
            FireStatusChanged(xmlStatus);
        }

        #endregion
    }
}
