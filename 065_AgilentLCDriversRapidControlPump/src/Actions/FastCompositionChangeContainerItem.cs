/*
 * Container entry that groups the start and stop fast composition change actions, labelled from
 * driver resources; it is not check-style and does not need status updates.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	/// <summary>
	/// Summary description for FastCompositionChangeContainerItem.
	/// </summary>
	public class FastCompositionChangeContainerItem : ContainerItemBase
	{
		public FastCompositionChangeContainerItem()
		{
		}

		/// <summary>
		/// A new list is built on every call, holding the start item type first and the stop item
		/// type second.
		/// </summary>
		protected override List<System.Type> GetSubTypeList()
		{
			var list = new List<System.Type>();
			list.Add(typeof(StartFastCompositionChangeItem));
			list.Add(typeof(StopFastCompositionChangeItem));
			return list;
		}
		public override string Description
		{
			get { return Resources.DriverResources.String_Item_FastCompositionChangeContainerDescription; }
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
			get { return Resources.DriverResources.String_Item_FastCompositionChangeContainerName; }
		}
	}
}
