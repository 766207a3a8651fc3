/*
 * Dashboard menu action that sends PrimeOnCommand and is shown only while priming is not
 * executing. PrimeDeviceAction subscribes to IsPrimingExecuting changes only when the
 * configuration reports priming as supported; otherwise the entry remains collapsed.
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
    /// <summary>
    /// For use with TCC  prime on device action
    /// </summary>
    public class PrimeOnDeviceAction : PrimeDeviceAction
    {
        public override ICommand Command
        {
            get
            {
                return PumpValveClusterPlugInCommandSink.PrimeOnCommand;
            }
        }

        protected override void SetPrimeVisibility(IPumpStatus pumpValveClusterStatus)
        {
            // When priming starts, this entry collapses and PrimeOffDeviceAction becomes visible.
            if (pumpValveClusterStatus.IsPrimingExecuting == true)
            {
                Visibility = Visibility.Collapsed;   
            }
            else
            {
                Visibility = Visibility.Visible;   
            }
        }

        protected override ItemBase CreateDeviceAction()
        {
            // Supplies the SwitchPrimeOnItem that the base class uses for this action.
            return new SwitchPrimeOnItem();
        }     
    }           
}
