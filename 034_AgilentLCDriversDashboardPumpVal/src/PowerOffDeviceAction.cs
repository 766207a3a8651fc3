/*
 * Dashboard menu action that sends PowerOffCommand and shows itself while the pump is powered or
 * awaiting confirmation. PowerDeviceAction calls SetPowerActionVisibility at initialization and on
 * each PumpPower change.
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
    public class PowerOffDeviceAction : PowerDeviceAction
    {
        public override ICommand Command
        {
            get
            {
                return PumpValveClusterPlugInCommandSink.PowerOffCommand;
            }
        }

        protected override ItemBase CreateDeviceAction()
        {
            // Supplies the SwitchPowerOffItem that the base class uses for this action.
            return new SwitchPowerOffItem();
        }

        protected override void SetPowerActionVisibility(IPumpStatus pumpValveClusterStatus)
        {
            // On and WaitingForConfirm both count as powered, so the off entry stays available
            // while confirmation is pending; any other PumpPower value collapses it.
            if (pumpValveClusterStatus.PumpPower == PumpPowerEnum.On ||
                pumpValveClusterStatus.PumpPower == PumpPowerEnum.WaitingForConfirm)
            {
                Visibility = Visibility.Visible;
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }
    }
}
