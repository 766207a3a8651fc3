/*
 * Supplies the base item with a new ControlUI as its control each time GetControl is called.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.ColumnComp.Actions
{
    public class ControlUIItem : ControlUIBaseItem
    {
        protected override ActionUIBase GetControl()
        {
            return new ControlUI();
        }
    }
}
