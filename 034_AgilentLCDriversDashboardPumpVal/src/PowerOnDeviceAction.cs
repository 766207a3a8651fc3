/*
 * Dashboard menu action that sends PowerOnCommand and shows itself only when the pump is neither
 * on nor waiting for confirmation. Its visibility is refreshed by PowerDeviceAction at
 * initialization and on each PumpPower change.
 */
using System.Windows;
using System.Windows.Input;

using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public class PowerOnDeviceAction : PowerDeviceAction
    {
        public override ICommand Command
        {
            get
            {
                return PumpValveClusterPlugInCommandSink.PowerOnCommand;
            }
        }

        protected override ItemBase CreateDeviceAction()
        {
            // Supplies the SwitchPowerOnItem that the base class uses for this action.
            return new SwitchPowerOnItem();
        }

        protected override void SetPowerActionVisibility(IPumpStatus pumpValveClusterStatus)
        {
            // This uses the same test as PowerOffDeviceAction with the branches swapped, so for
            // every PumpPower value exactly one power entry is visible.
            if (pumpValveClusterStatus.PumpPower == PumpPowerEnum.On ||
                pumpValveClusterStatus.PumpPower == PumpPowerEnum.WaitingForConfirm)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }
}
