/*
 * Supplies the CE show-method dashboard action, whose device action is a new item showing the CE
 * method UI internally.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class ShowCEMethodUi : ShowMethodDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ShowCEMethodUIInternallyItem();
        }
    }
}
