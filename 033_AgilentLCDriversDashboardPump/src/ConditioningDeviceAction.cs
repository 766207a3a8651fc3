/*
 * Shows either the conditioning-on or the conditioning-off dashboard action, depending on whether
 * the pump reports conditioning as executing. After its own base initialization, the abstract base
 * checks that the configured pump supports conditioning. If it does, the base listens to the pump
 * status for IsConditioningExecuting changes and sets the starting visibility; otherwise it
 * collapses the action. Each subclass maps the same flag to the opposite visibility, so with
 * support present only one of the pair is visible at a time.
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

    public abstract class ConditioningDeviceAction : DashboardDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // The casts require a PumpConfig and a PumpStatus; other runtime types throw
            // InvalidCastException.
            if (((PumpConfig)configBo.Config).DeviceCapability.SupportedPumpCapabilities.IsConditioningSupported)
            {
                var pumpStatus = ((PumpStatus)statusBo.Status);

                pumpStatus.PropertyChanged += PumpStatusPropertyChanged;
                // Sets visibility immediately, since no change event may arrive until conditioning
                // starts or stops.
                SetConditioningVisibility(pumpStatus);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        private void PumpStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsConditioningExecuting")
            {
                // The cast holds because this handler is only attached to the PumpStatus above.
                SetConditioningVisibility((IPumpStatus)sender);
            }
        }

        protected abstract void SetConditioningVisibility(IPumpStatus pumpStatus);

    }

    public class ConditioningOnDeviceAction : ConditioningDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.ConditioningOnCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchConditioningOnItem();
        }

        protected override void SetConditioningVisibility(IPumpStatus pumpStatus)
        {
            // Example: IsConditioningExecuting true hides On and shows Off; false shows On and
            // hides Off.
            if (pumpStatus.IsConditioningExecuting)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }

    public class ConditioningOffDeviceAction : ConditioningDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.ConditioningOffCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchConditioningOffItem();
        }

        /// <summary>
        /// Mirror of the On rule, so the pair never shows both entries for the same status.
        /// </summary>
        protected override void SetConditioningVisibility(IPumpStatus pumpStatus)
        {
            if (pumpStatus.IsConditioningExecuting)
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
