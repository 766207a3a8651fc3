/*
 * Ties the dashboard's unload-outlet action to the shared CEPlugInCommandSink.UnloadOutletCommand,
 * and CreateDeviceAction builds a new UnloadOutletItem on each call, so no item instance is
 * reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class UnloadOutletDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.UnloadOutletCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new UnloadOutletItem();
        }
    }
}
