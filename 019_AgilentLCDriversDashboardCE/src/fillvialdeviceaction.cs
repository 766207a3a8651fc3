/*
 * Ties the dashboard's fill-vial action to the shared CEPlugInCommandSink.FillVialCommand, and
 * CreateDeviceAction builds a new FillVialItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class FillVialDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.FillVialCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new FillVialItem();
        }
    }
}
