/*
 * Supplies the general DAD control panel: GetControl returns a new ControlUI instance on every
 * call.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.Dad.Actions
{
    public class ControlUIItem : ControlUIBaseItem
    {
        protected override RCDriverBase.UIControls.Base.ActionUIBase  GetControl()
        {
 	         return new ControlUI();
        }
    }
}
