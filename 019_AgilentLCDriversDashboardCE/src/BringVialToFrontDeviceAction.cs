/*
 * Ties the dashboard's bring-vial-to-front action to the shared
 * CEPlugInCommandSink.BringVialToFrontCommand, and CreateDeviceAction builds a new
 * GetVialToFrontItem on each call, so no item instance is reused.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class BringVialToFrontDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command {
            get { return CEPlugInCommandSink.BringVialToFrontCommand; }
        }
        protected override ItemBase CreateDeviceAction() {
            return new GetVialToFrontItem();
        }
    }
}
