/*
 * Dashboard action that exposes the shared BottleData show-fillings command and creates a
 * BottleFillingsItem when the base class asks for its action item.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    public class ShowBottleFillingsDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return BottleData.ShowBottleFillingsCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new BottleFillingsItem();
        }
    }
}
