/*
 * Ties the dashboard's empty-vial action to the shared CEPlugInCommandSink.EmptyVialCommand, and
 * CreateDeviceAction builds a new EmptyVialActionItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class EmptyVialDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.EmptyVialCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new EmptyVialActionItem();
        }
    }
}
