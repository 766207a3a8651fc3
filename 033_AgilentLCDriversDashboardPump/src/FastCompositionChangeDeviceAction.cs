/*
 * Shows either the start or the stop dashboard action for fast composition change, depending on
 * whether the pump reports one as executing. The abstract base runs base initialization, then
 * checks the configured capability. If the capability is present, it subscribes to the pump status
 * and applies the current state at once. If it is absent, it collapses the action and listens to
 * nothing. Start and Stop implement the visibility rule with opposite results, so while the
 * feature is supported only one of the two is offered.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Pump.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Agilent.LCDrivers.Dashboard.Pump
{

    public abstract class FastCompositionChangeDeviceAction : DashboardDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // The casts require a PumpConfig and a PumpStatus; other runtime types throw
            // InvalidCastException.
            if (((PumpConfig)configBo.Config).DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
            {
                var pumpStatus = ((PumpStatus)statusBo.Status);

                pumpStatus.PropertyChanged += PumpStatusPropertyChanged;
                // The initial call matters because the flag may already be set before any change
                // notification fires.
                SetFastCompositionChangeVisibility(pumpStatus);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        private void PumpStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only FastCompositionChangeExecuting changes refresh visibility; the sender is the
            // PumpStatus subscribed above, so the cast holds.
            if (e.PropertyName == "FastCompositionChangeExecuting")
            {
                SetFastCompositionChangeVisibility((IPumpStatus)sender);
            }
        }

        protected abstract void SetFastCompositionChangeVisibility(IPumpStatus pumpStatus);

    }

    public class StartFastCompositionChangeDeviceAction : FastCompositionChangeDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.StartFastCompositionChangeCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new StartFastCompositionChangeItem();
        }

        protected override void SetFastCompositionChangeVisibility(IPumpStatus pumpStatus)
        {
            // Example: while FastCompositionChangeExecuting is true, Start is collapsed and Stop
            // is visible; when it is false, the reverse applies.
            if (pumpStatus.FastCompositionChangeExecuting)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }

    public class StopFastCompositionChangeDeviceAction : FastCompositionChangeDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.StopFastCompositionChangeCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new StopFastCompositionChangeItem();
        }

        protected override void SetFastCompositionChangeVisibility(IPumpStatus pumpStatus)
        {
            // Mirror of the Start rule.
            if (pumpStatus.FastCompositionChangeExecuting)
            {
                Visibility = Visibility.Visible;
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }
    }
}
