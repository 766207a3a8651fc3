using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Rid.Actions;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Device action class to balance the system.
    /// </summary>
    public class BalanceRidDeviceAction : LCDriversModulesUtil.BalanceDeviceAction
    {
        /// <summary>
        /// Create a shared rid device action.
        /// </summary>
        /// <returns></returns>
        protected override ItemBase CreateDeviceAction()
        {
            // Returning a new BalanceItem ties this dashboard action to the balance operation of
            // the detector.
            return new BalanceItem();
        }
    }
}
