/*
 * Ties the dashboard's unload-replenish action to the shared
 * CEPlugInCommandSink.UnloadReplenishCommand, and CreateDeviceAction builds a new
 * UnloadReplenishItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class UnloadReplenishDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.UnloadReplenishCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new UnloadReplenishItem();
        }
    }
}
