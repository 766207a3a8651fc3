/*
 * Ties the dashboard's apply-high-pressure action to the shared
 * CEPlugInCommandSink.ApplyHighPressureCommand, and CreateDeviceAction builds a new
 * ApplyHighPressureItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class ApplyHighPressureDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.ApplyHighPressureCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new ApplyHighPressureItem();
        }
    }
}
