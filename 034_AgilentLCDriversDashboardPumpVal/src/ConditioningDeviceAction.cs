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
    /// This abstract class carries all the common features of the conditioning device action. It is extended by conditioning on and conditioning off. 
    /// </summary>
    public abstract class ConditioningDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Called at initialisation and on each IsConditioningExecuting change. Implementations
        /// decide Visibility from that flag.
        /// </summary>
        protected abstract void SetConditioningVisibility(IPumpStatus pumpValveClusterStatus);

        /// <summary>
        /// When conditioning is unsupported, the action stays collapsed and never listens to
        /// status. When it is supported, the initial call covers the state that exists before any
        /// change event.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            var pumpValveClusterConfig = (PumpValveClusterConfig) configBo.Config;
            var pumpValveClusterStatus = (PumpValveClusterStatus) statusBo.Status;

            if (pumpValveClusterConfig.SupportedPumpCapabilities.IsConditioningSupported == true)
            {
                pumpValveClusterStatus.PropertyChanged += PumpValveClusterStatusPropertyChanged;
                SetConditioningVisibility(pumpValveClusterStatus);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        private void PumpValveClusterStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to the conditioning flag, whose name has to match the status property
            // exactly.
            if (e.PropertyName == "IsConditioningExecuting")
            {
                SetConditioningVisibility((IPumpStatus)sender);
            }
        }
    }
}
