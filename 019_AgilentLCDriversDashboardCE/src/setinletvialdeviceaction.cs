/*
 * Ties the dashboard's set-inlet-vial action to the shared
 * CEPlugInCommandSink.SetInletVialCommand, and CreateDeviceAction builds a new SetInletItem on
 * each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class SetInletVialDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.SetInletVialCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new SetInletItem();
        }
    }
}
