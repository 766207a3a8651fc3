/*
 * Shared base for the power on and power off menu actions. Unlike the prime, purge and
 * conditioning bases, it checks no capability flag and always subscribes to status changes, so
 * power visibility is always driven by PumpPower.
 */
using System.ComponentModel;
using System.Windows;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public abstract class PowerDeviceAction : DashboardDeviceAction
    {
        protected abstract void SetPowerActionVisibility(IPumpStatus pumpValveClusterStatus);

        /// <summary>
        /// Calls base first, then casts the status; a status object of another type throws
        /// InvalidCastException here.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            var pumpValveClusterStatus = (PumpValveClusterStatus) statusBo.Status;
            pumpValveClusterStatus.PropertyChanged += PumpValveClusterStatusPropertyChanged;
            // This initial call sets the correct visibility before any change event arrives.
            SetPowerActionVisibility(pumpValveClusterStatus);
        }

        private void PumpValveClusterStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only PumpPower changes are handled; the sender is the status object and is cast back
            // to IPumpStatus.
            if (e.PropertyName == "PumpPower")
            {
                SetPowerActionVisibility((IPumpStatus)sender);
            }
        }
    }
}
