/*
 * Ties the dashboard's refill-vial action to the shared CEPlugInCommandSink.RefillVialCommand, and
 * CreateDeviceAction builds a new RefillVialItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class RefillVialDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.RefillVialCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new RefillVialItem();
        }
    }
}
