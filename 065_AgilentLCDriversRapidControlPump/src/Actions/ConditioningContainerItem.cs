/*
 * Groups the conditioning on and off actions under one container entry whose name and description
 * come from driver resources; it is neither check-style nor refreshed by status updates.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	/// <summary>
	/// Summary description for ConditioningContainerItem.
	/// </summary>
	public class ConditioningContainerItem : ContainerItemBase
	{
		public ConditioningContainerItem()
		{
		}

		/// <summary>
		/// Returns a fresh list on each call with the two child item types, switch-on first and
		/// switch-off second.
		/// </summary>
		protected override List<System.Type> GetSubTypeList()
		{
			var list = new List<System.Type>();
			list.Add(typeof(SwitchConditioningOnItem));
			list.Add(typeof(SwitchConditioningOffItem));
			return list;
		}
		public override string Description
		{
			get { return Resources.DriverResources.String_Item_ConditioningContainerDescription; }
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
			get { return Resources.DriverResources.String_Item_ConditioningContainerName; }
		}
	}
}
