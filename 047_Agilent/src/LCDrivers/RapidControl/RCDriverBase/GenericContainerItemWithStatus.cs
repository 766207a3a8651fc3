/*
 * Adds a status entry point to the generic container item, passing every constructor argument to
 * the base class unchanged.
 */
using Agilent.RapidControl.GenericInterfaces;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
	public class GenericContainerItemWithStatus : GenericContainerItem, IRCGenericItemStatus
	{
	    public GenericContainerItemWithStatus(ServiceProvider serviceProvider, 
											  ContainerItemBase item, 
											  IGenericLCConfigBO configBO,
											  IGenericLCStatusBO statusBO) : base(serviceProvider, item, configBO, statusBO)
	    {}

		/// <summary>
		/// Hands the XML status string to the inherited FireStatusChanged as it is, with no parsing
		/// or null check here.
		/// </summary>
		public void SetDeviceStatus(string xmlStatus)
			{
			FireStatusChanged(xmlStatus);
			}
	}
}
