/*
 * Dashboard menu action that sends ConditioningOffCommand and is shown only while conditioning is
 * running. The base class ConditioningDeviceAction calls SetConditioningVisibility once during
 * initialization and again on every IsConditioningExecuting change, but only when the
 * configuration supports conditioning; otherwise it stays collapsed.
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
    /// For use with TCC conditioning off device action
    /// </summary>
    public class ConditioningOffDeviceAction : ConditioningDeviceAction
    {
        public override ICommand Command
        {
            get
            {
                return PumpValveClusterPlugInCommandSink.ConditioningOffCommand;
            }
        }

        protected override void SetConditioningVisibility(IPumpStatus pumpValveClusterStatus)
        {
            // This is the inverse of ConditioningOnDeviceAction, so for any status exactly one of
            // the two conditioning entries is visible.
            if (pumpValveClusterStatus.IsConditioningExecuting == true)
            {
                Visibility = Visibility.Visible;
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Supplies the SwitchConditioningOffItem that the base class uses for this action.
        /// </summary>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchConditioningOffItem();
        }     
    }
}
