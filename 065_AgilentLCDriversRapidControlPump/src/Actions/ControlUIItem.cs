/*
 * Menu entry for the pump control panel: GetControl returns a new ControlUI instance every time it
 * is called.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	/// <summary>
	/// Description for ControlUIItem.
	/// </summary>
	public class ControlUIItem : ControlUIBaseItem
	{
		protected override ActionUIBase GetControl()
		{
			return new ControlUI();
		}
	}
}
