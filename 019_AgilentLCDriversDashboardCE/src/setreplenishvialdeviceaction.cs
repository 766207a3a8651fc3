/*
 * Ties the dashboard's set-replenish-vial action to the shared
 * CEPlugInCommandSink.SetReplenishVialCommand, and CreateDeviceAction builds a new
 * SetReplenishItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class SetReplenishVialDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.SetReplenishVialCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new SetReplenishItem();
        }
    }
}
