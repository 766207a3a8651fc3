/*
 * Internal container entry that groups the prep purge valve on and off actions under a name and
 * description from driver resources, with no check style and no status refresh.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	/// <summary>
	/// Summary description for PrepPurgeContainerItem.
	/// </summary>
	internal class PrepPurgeContainerItem : ContainerItemBase
	{
		/// <summary>
		/// Each call returns a new list: valve-on item type first, valve-off item type second.
		/// </summary>
		protected override List<System.Type> GetSubTypeList()
		{
			List<System.Type> list = new List<System.Type>();
			list.Add(typeof (SwitchPrepPurgeValveActionOnItem));
			list.Add(typeof (SwitchPrepPurgeValveActionOffItem));
			return list;
		}
		public override string Description
		{
			get { return Resources.DriverResources.String_Item_PrepPurgeContainerDescription; }
		}
		public override bool IsCheckStyleItem
		{
			get { return false; }
		}
		public override bool IsStatusUpdateRequired
		{
			get { return false; }
		}
		public override string Name
		{
			get { return Resources.DriverResources.String_Item_PrepPurgeContainerName; }
		}
	}
}
