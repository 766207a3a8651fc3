/*
 * Ties the dashboard's clean-tubes action to the shared CEPlugInCommandSink.CleanTubesCommand, and
 * CreateDeviceAction builds a new CleanTubesItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class CleanTubesDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.CleanTubesCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new CleanTubesItem();
        }
    }
}
