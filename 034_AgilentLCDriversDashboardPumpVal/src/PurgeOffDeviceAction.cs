/*
 * Dashboard menu action that sends PurgeOffCommand and is shown only while extended purging is
 * executing. PurgeDeviceAction refreshes it on IsExtendedPurgingExecuting changes when extended
 * purging is supported and otherwise keeps it collapsed.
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
    public class PurgeOffDeviceAction : PurgeDeviceAction
    {
        public override ICommand Command
        {
            get
            {
                return PumpValveClusterPlugInCommandSink.PurgeOffCommand;
            }
        }

        protected override void SetPurgeVisibility(IPumpStatus pumpValveClusterStatus)
        {
            // This is the opposite of PurgeOnDeviceAction, so exactly one purge entry is visible
            // for a given status.
            if (pumpValveClusterStatus.IsExtendedPurgingExecuting == true)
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
            // Supplies the SwitchPurgeOffItem that the base class uses for this action.
            return new SwitchPurgeOffItem();
        }     
    }
}
