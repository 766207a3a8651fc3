using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.ColumnComp.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.ColumnComp.Actions
{
    public class ControlUIItem : ControlUIBaseItem
    {
        /// <summary>
        /// Every call returns a new ControlUI, so no screen state is shared between openings.
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            return new ControlUI();
        }
    }
}
