/*
 * Container entry that holds the filter back flush on and off actions; its name and description
 * are resource strings, and it is neither check-style nor status-driven.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	/// <summary>
	/// Summary description for FilterBackFlushContainerItem.
	/// </summary>
	public class FilterBackFlushContainerItem : ContainerItemBase
	{
		public FilterBackFlushContainerItem()
		{
		}

		/// <summary>
		/// Builds a new list each call with the switch-on type first and the switch-off type
		/// second.
		/// </summary>
		protected override List<System.Type> GetSubTypeList()
		{
			var list = new List<System.Type>();
			list.Add(typeof(SwitchFilterBackFlushOnItem));
			list.Add(typeof(SwitchFilterBackFlushOffItem));
			return list;
		}
		public override string Description
		{
			get { return Resources.DriverResources.String_Item_FilterBackFlushContainerDescription; }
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
			get { return Resources.DriverResources.String_Item_FilterBackFlushContainerName; }
		}
	}
}
