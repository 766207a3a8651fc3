/*
 * Supplies a ControlUI as the control for the sampler's control item, and takes all other
 * behaviour from ControlUIBaseItem.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    public class ControlUIItem : RCDriverBase.Actions.ControlUIBaseItem
    {
        protected override RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            return new ControlUI();
        }
    }
}
