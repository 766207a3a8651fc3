/*
 * Dashboard action bound to the static ShowBottleFillingsCommand that creates a
 * BottleFillingsItem; unlike the paired pump actions, it has no capability check and no
 * status-driven visibility.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.Pump.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System.Windows.Input;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    public class ShowBottleFillingsDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.ShowBottleFillingsCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new BottleFillingsItem();
        }
    }
}
