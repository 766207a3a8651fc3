/*
 * Ties the dashboard's flush action to the shared CEPlugInCommandSink.FlushCommand, and
 * CreateDeviceAction builds a new FlushItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class FlushDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.FlushCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new FlushItem();
        }
    }
}
