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
    /// This abstract class carries all the common features of the prime device action. It is extended by prime on and prime off. 
    /// </summary>
    public abstract class PrimeDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Called once at initialisation and then again on every IsPrimingExecuting change.
        /// Implementations must set Visibility from that flag alone.
        /// </summary>
        protected abstract void SetPrimeVisibility(IPumpStatus pumpValveClusterStatus);

        /// <summary>
        /// The config and status are cast to the pump valve cluster types, so any other business
        /// object throws an InvalidCastException here. When priming is unsupported, the action is
        /// collapsed for good and no status handler is attached.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            var pumpValveClusterConfig = (PumpValveClusterConfig) configBo.Config;
            var pumpValveClusterStatus = (PumpValveClusterStatus) statusBo.Status;

            if (pumpValveClusterConfig.SupportedPumpCapabilities.IsPrimingSupported == true)
            {
                pumpValveClusterStatus.PropertyChanged += PumpValveClusterStatusPropertyChanged;
                SetPrimeVisibility(pumpValveClusterStatus);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        private void PumpValveClusterStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the priming flag affects this action, so every other status change is ignored.
            if (e.PropertyName == "IsPrimingExecuting")
            {
                SetPrimeVisibility((IPumpStatus)sender);
            }
        }

    }
}
