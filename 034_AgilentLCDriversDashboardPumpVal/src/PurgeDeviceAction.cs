using System.ComponentModel;
using System.Windows;

using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    /// <summary>
    /// This class was introduced to deal with a limitation in the design of device actions, specifically the spinal magic that adds device action sub strings
    /// to translate between on/off device actions. Now, instead of that we use visibility. 
    /// This abstract class carries all the common features of the extended purge device action. It is extended by purge on and purge off. 
    /// </summary>
    public abstract class PurgeDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Called at initialisation and on each IsExtendedPurgingExecuting change. The
        /// implementation sets Visibility from that flag.
        /// </summary>
        protected abstract void SetPurgeVisibility(IPumpStatus pumpValveClusterStatus);

        /// <summary>
        /// Collapses the action permanently when extended purging is unsupported. Otherwise it
        /// subscribes to status changes and sets the initial visibility, since no change event may
        /// arrive before the menu is shown.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            var pumpValveClusterConfig = (PumpValveClusterConfig) configBo.Config;
            var pumpValveClusterStatus = (PumpValveClusterStatus) statusBo.Status;

            if (pumpValveClusterConfig.SupportedPumpCapabilities.IsExtendedPurgingSupported == true)
            {
                pumpValveClusterStatus.PropertyChanged += PumpValveClusterStatusPropertyChanged;
                SetPurgeVisibility(pumpValveClusterStatus);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        private void PumpValveClusterStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The property name must match the status property exactly, or the visibility stops
            // following it.
            if (e.PropertyName == "IsExtendedPurgingExecuting")
            {
                SetPurgeVisibility((IPumpStatus)sender);
            }
        }
    }
}
