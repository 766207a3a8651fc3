/*
 * Ties the dashboard's unload-inlet action to the shared CEPlugInCommandSink.UnloadInletCommand,
 * and CreateDeviceAction builds a new UnloadInletItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class UnloadInletDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.UnloadInletCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new UnloadInletItem();
        }
    }
}
