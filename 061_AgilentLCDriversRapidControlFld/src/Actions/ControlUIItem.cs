/*
 * Supplies a newly created ControlUI as the control for this item each time the base asks for it.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Fld.Actions
{
    public class ControlUIItem : ControlUIBaseItem
    {
        protected override ActionUIBase GetControl()
        {
            return new ControlUI();
        }
    }
}
