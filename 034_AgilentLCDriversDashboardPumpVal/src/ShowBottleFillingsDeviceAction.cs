/*
 * Menu action bound to ShowBottleFillingsCommand that wraps a BottleFillingsItem. Unlike the
 * on/off actions, it sets no Visibility and watches no status, so it keeps whatever visibility its
 * base class gives it.
 */
using System.Windows.Input;

using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public class ShowBottleFillingsDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get
            {
                return PumpValveClusterPlugInCommandSink.ShowBottleFillingsCommand;
            }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new BottleFillingsItem();
        }
    }
}
