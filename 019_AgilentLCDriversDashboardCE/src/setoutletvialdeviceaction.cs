/*
 * Ties the dashboard's set-outlet-vial action to the shared
 * CEPlugInCommandSink.SetOutletVialCommand, and CreateDeviceAction builds a new SetOutletItem on
 * each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class SetOutletVialDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.SetOutletVialCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new SetOutletItem();
        }
    }
}
