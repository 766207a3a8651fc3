using System;
using System.Collections.Generic;


namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
	/// <summary>
	/// Represents a tree item in the Control tab page tree view (which groups the diagnostic test tree items).
	/// </summary>
	public class DiagnosticUIContainerItemBase : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ContainerItemBase
	{
		/// <summary>
		/// Collect all types of ActionTreeItems.
		/// </summary>
		/// <returns></returns>
		protected override List<System.Type> GetSubTypeList()
		{
			// These are the diagnostic test items grouped under this container. Add a new test
			// type here to have it listed.
			return (new List<System.Type>(new System.Type[]
                 {
                     typeof(DiagnosticUIItemIntensityTestBase), typeof(DiagnosticUIItemHolmiumTestBase)
                 }));
		}

		#region ItemBase overrides
		/// <summary>
		/// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase"/>
		/// </summary>
		public override string Description
		{
			get
			{
                return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_Item_DiagnosticsDescription;
			}
		}

		/// <summary>
		/// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase"/>
		/// </summary>
		public override bool IsCheckStyleItem
		{
			// This is a plain group node, not a check-style item.
			get { return (false); }
		}

		/// <summary>
		/// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase"/>
		/// </summary>
		public override bool IsStatusUpdateRequired
		{
			// The container shows no status, so it does not take part in status updates.
			get { return (false); }
		}

		/// <summary>
		/// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase"/>
		/// </summary>
		public override string Name
		{
			get
			{
                return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_Item_DiagnosticsName;
			}
		}
		#endregion
	}
}
