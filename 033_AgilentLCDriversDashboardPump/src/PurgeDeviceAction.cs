/*
 * Shows either the extended-purge-on or the extended-purge-off dashboard action, depending on
 * whether the pump reports extended purging as executing. After base initialization, the abstract
 * base reads the extended purging capability from the pump config. If the capability is supported,
 * the base subscribes to the pump status and applies the current IsExtendedPurgingExecuting value
 * right away. If it is not, the action is collapsed with no subscription. On and Off implement the
 * same flag with opposite visibility, giving one visible entry at a time.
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

    public abstract class PurgeDeviceAction : DashboardDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // The casts require a PumpConfig and a PumpStatus; other runtime types throw
            // InvalidCastException.
            if (((PumpConfig)configBo.Config).DeviceCapability.SupportedPumpCapabilities.IsExtendedPurgingSupported)
            {
                var pumpStatus = ((PumpStatus) statusBo.Status);

                pumpStatus.PropertyChanged += PumpStatusPropertyChanged;
                // The immediate call covers a purge that is already running when the dashboard
                // initializes.
                SetPurgeVisibility(pumpStatus);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        private void PumpStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsExtendedPurgingExecuting")
            {
                // The cast holds because only the PumpStatus above carries this handler.
                SetPurgeVisibility((IPumpStatus)sender);
            }
        }

        protected abstract void SetPurgeVisibility(IPumpStatus pumpStatus);

    }

    public class PurgeOnDeviceAction : PurgeDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.PurgeOnCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchPurgeOnItem(); 
        }


        protected override void SetPurgeVisibility(IPumpStatus pumpStatus)
        {
            // Example: IsExtendedPurgingExecuting true hides On and shows Off; false shows On and
            // hides Off.
            if (pumpStatus.IsExtendedPurgingExecuting)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }

    public class PurgeOffDeviceAction : PurgeDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.PurgeOffCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchPurgeOffItem();
        }

        protected override void SetPurgeVisibility(IPumpStatus pumpStatus)
        {
            // Mirror of the On rule.
            if (pumpStatus.IsExtendedPurgingExecuting)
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
