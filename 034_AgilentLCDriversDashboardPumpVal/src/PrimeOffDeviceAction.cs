/*
 * Dashboard menu action that sends PrimeOffCommand and is shown only while priming is executing.
 * PrimeDeviceAction refreshes it on IsPrimingExecuting changes when priming is supported and
 * otherwise leaves it collapsed.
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
    /// For use with TCC prime off device action
    /// </summary>
    public class PrimeOffDeviceAction : PrimeDeviceAction
    {
        public override ICommand Command
        {
            get
            {
                return PumpValveClusterPlugInCommandSink.PrimeOffCommand;
            }
        }

        protected override void SetPrimeVisibility(IPumpStatus pumpValveClusterStatus)
        {
            // Visible only while priming runs, which is the opposite of PrimeOnDeviceAction for
            // the same status.
            if (pumpValveClusterStatus.IsPrimingExecuting == true)
            {
                Visibility = Visibility.Visible;
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        protected override ItemBase CreateDeviceAction()
        {
            // Supplies the SwitchPrimeOffItem that the base class uses for this action.
            return new SwitchPrimeOffItem();
        }     
    }
}
