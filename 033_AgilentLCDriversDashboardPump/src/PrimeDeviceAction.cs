/*
 * Shows either the prime-on or the prime-off dashboard action, depending on whether the pump
 * reports priming as executing. After base initialization, the abstract base checks the priming
 * capability in the pump config. When it is supported, the base subscribes to the pump status and
 * applies the current IsPrimingExecuting value. When it is not, the action is collapsed and no
 * subscription is made. The two subclasses map the flag to opposite visibilities, so only one of
 * them shows while priming is supported.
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

    public abstract class PrimeDeviceAction : DashboardDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // The casts require a PumpConfig and a PumpStatus; other runtime types throw
            // InvalidCastException.
            if (((PumpConfig)configBo.Config).DeviceCapability.SupportedPumpCapabilities.IsPrimingSupported)
            {
                var pumpStatus = ((PumpStatus)statusBo.Status);

                pumpStatus.PropertyChanged += PumpStatusPropertyChanged;
                // Applies the current state now instead of waiting for the first change event.
                SetPrimeVisibility(pumpStatus);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        private void PumpStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsPrimingExecuting")
            {
                // The cast holds because the handler is attached only to the PumpStatus.
                SetPrimeVisibility((IPumpStatus) sender);
            }
        }

        protected abstract void SetPrimeVisibility(IPumpStatus pumpStatus);

    }

    public class PrimeOnDeviceAction : PrimeDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.PrimeOnCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchPrimeOnItem(); 
        }


        protected override void SetPrimeVisibility(IPumpStatus pumpStatus)
        {
            // Example: IsPrimingExecuting true hides On and shows Off; false shows On and hides
            // Off.
            if (pumpStatus.IsPrimingExecuting)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }

    public class PrimeOffDeviceAction : PrimeDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.PrimeOffCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchPrimeOffItem();
        }

        protected override void SetPrimeVisibility(IPumpStatus pumpStatus)
        {
            // Mirror of the On rule.
            if (pumpStatus.IsPrimingExecuting)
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
