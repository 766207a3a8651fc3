/*
 * Container entry grouping the prime on and off actions; name and description come from driver
 * resources, and the entry is neither check-style nor updated from status.
 */
using System.ComponentModel;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	public class PrimeContainerItem : ContainerItemBase
	{
		/// <summary>
		/// Returns a newly built list with the prime-on type first and the prime-off type second.
		/// </summary>
		protected override System.Collections.Generic.List<System.Type> GetSubTypeList()
		{
			var list = new System.Collections.Generic.List<System.Type>();
			list.Add(typeof(SwitchPrimeOnItem));
			list.Add(typeof(SwitchPrimeOffItem));
			return list;
		}
		public override string Description
		{
			get { return Resources.DriverResources.String_Item_PrimeContainerDescription; }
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
			get { return Resources.DriverResources.String_Item_PrimeContainerName; }
		}
	}
}
