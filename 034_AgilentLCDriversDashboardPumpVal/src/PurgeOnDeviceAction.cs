/*
 * Dashboard menu action that sends PurgeOnCommand and is shown only while extended purging is not
 * executing. PurgeDeviceAction subscribes to IsExtendedPurgingExecuting changes only if the
 * configuration supports extended purging.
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
    public class PurgeOnDeviceAction : PurgeDeviceAction
    {
        public override ICommand Command
        {
            get
            {
                return PumpValveClusterPlugInCommandSink.PurgeOnCommand;
            }
        }

        protected override void SetPurgeVisibility(IPumpStatus pumpValveClusterStatus)
        {
            // When purging starts, this entry collapses and PurgeOffDeviceAction becomes visible.
            if (pumpValveClusterStatus.IsExtendedPurgingExecuting == true)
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
            // Supplies the SwitchPurgeOnItem that the base class uses for this action.
            return new SwitchPurgeOnItem();
        }     
    }
}
