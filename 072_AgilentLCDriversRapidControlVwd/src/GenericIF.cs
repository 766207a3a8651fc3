/*
 * Supplies the host with the item types shown in the behavior tree, using the same fixed
 * identifier string and business-object service as ControlIF. The control, balance and UV lamp
 * items are always listed. The scan and diagnostic containers are added only when the matching
 * application customization setting is on. The list order is the order of the Add calls.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Vwd.Resources;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Vwd.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.Vwd
{
	public class GenericIF : GenericIFBase
	{
        public GenericIF()
            : base("G1314A")
		{
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

		/// <summary>
		/// A list of all action types which shall be displayed in the 'Behavior' tree GUI
		/// </summary>
		/// <returns></returns>
		protected override List<System.Type> OnGetItemTypeList()
		{
			var itemList = new List<System.Type>();
			
			itemList.Add(typeof(ControlUIItem));
			itemList.Add(typeof(BalanceItem));
         itemList.Add(typeof(UVLampContainerItem));
			// Both settings are read on every call, so the list follows the current customization
			// values.
			if (ApplicationCustomization.ApplicationCustomization.Settings.VWDScanEnabled)
			{
				itemList.Add(typeof (ScanContainerItem));
			}
			if (ApplicationCustomization.ApplicationCustomization.Settings.DiagnosticsEnabled)
			{
				itemList.Add(typeof(DiagnosticUIContainerItem));
			}
			return itemList;
		}


	}
}
