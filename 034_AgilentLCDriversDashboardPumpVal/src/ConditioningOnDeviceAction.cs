/*
 * Dashboard menu action that sends ConditioningOnCommand and is shown only while conditioning is
 * not running. ConditioningDeviceAction applies SetConditioningVisibility at initialization and on
 * each IsConditioningExecuting change, but only if conditioning is supported; otherwise the entry
 * stays collapsed.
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
    /// For use with TCC conditioning on device action
    /// </summary>
    public class ConditioningOnDeviceAction : ConditioningDeviceAction
    {
        public override ICommand Command
        {
            get
            {
                return PumpValveClusterPlugInCommandSink.ConditioningOnCommand;
            }
        }

        protected override void SetConditioningVisibility(IPumpStatus pumpValveClusterStatus)
        {
            // This is the inverse of ConditioningOffDeviceAction: when conditioning is executing,
            // this entry collapses and the off entry appears.
            if (pumpValveClusterStatus.IsConditioningExecuting == true)
            {
                Visibility = Visibility.Collapsed;   
            }
            else
            {
                Visibility = Visibility.Visible;   
            }
        }

        /// <summary>
        /// Supplies the SwitchConditioningOnItem that the base class uses for this action.
        /// </summary>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchConditioningOnItem();
        }     
    }
}
