using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Rid.Actions;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Device action class for RapidControl User Interface.
    /// </summary>
    public class ShowRidControlUi : LCDriversModulesUtil.ShowControlUIDeviceAction
    {
        /// <summary>
        /// Create a shared rid device action.
        /// </summary>
        /// <returns></returns>
        protected override ItemBase CreateDeviceAction()
        {
            // The returned item is the device action this class exposes; the base class decides
            // when it is created.
            return new ControlUIItem();
        }
    }
}
