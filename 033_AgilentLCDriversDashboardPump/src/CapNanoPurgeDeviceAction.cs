/*
 * Shows one of two dashboard actions, cap/nano purge on or off, according to the pump's live
 * cap/nano purge status. On initialization, the abstract base first runs the base setup and then
 * checks the configured pump capability. If cap/nano purging is supported, it attaches one handler
 * to change notifications from both the pump status and its nested cap/nano purge status, then
 * sets the starting visibility. Otherwise it collapses the action and subscribes to nothing. The
 * first call and the handler both go through SetCapNanoPurgeVisibility, which the On and Off
 * subclasses implement with opposite results for the same status.
 */
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Pump.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Agilent.LCDrivers.Dashboard.Pump
{

    public abstract class CapNanoPurgeDeviceAction : DashboardDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // The casts require a PumpConfig and a PumpStatus; any other runtime type throws
            // InvalidCastException here.
            if (((PumpConfig)configBo.Config).DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
            {
                var pumpStatus = ((PumpStatus) statusBo.Status);

                // One handler serves both objects and tells them apart by sender type, so the
                // nested status needs no handler of its own.
                pumpStatus.PropertyChanged += PumpStatusPropertyChanged;
                pumpStatus.CapNanoPurgeStatus.PropertyChanged += PumpStatusPropertyChanged;

                // Sets visibility at once, because no change event may arrive until the purge
                // status next changes.
                SetCapNanoPurgeVisibility(pumpStatus.CapNanoPurgeStatus);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        private void PumpStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Either name from either sender triggers a refresh, although the decision reads only
            // PurgeStatus; all other property names are ignored.
            if (e.PropertyName == "PurgeStatus" || e.PropertyName == "FastCompositionChangeExecuting")
            {
                // The nested status type is tested first; a sender that matches neither type is
                // ignored.
                if (sender is ICapNanoPurgeStatus )
                {
                    SetCapNanoPurgeVisibility((ICapNanoPurgeStatus)sender);
                }
                else if (sender is IPumpStatus)
                {
                    SetCapNanoPurgeVisibility(((IPumpStatus)sender).CapNanoPurgeStatus);
                }
            }
        }

        /// <summary>
        /// Implementations set Visibility from the given status; the base supplies the nested
        /// status object, never the pump status.
        /// </summary>
        protected abstract void SetCapNanoPurgeVisibility(ICapNanoPurgeStatus pumpStatus);

    }

    public class CapNanoPurgeOnDeviceAction : CapNanoPurgeDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.CapNanoPurgeOnCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchCapNanoPurgeOnItem(); 
        }


        protected override void SetCapNanoPurgeVisibility(ICapNanoPurgeStatus capNanoPurgeStatus)
        {
            // Example: PurgeStatus FillPlusAirPurge collapses this On action while the Off action
            // shows; any other status value shows On and hides Off.
            if (capNanoPurgeStatus.PurgeStatus == CapNanoPurgeStatusEnum.FillPlusAirPurge)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }

    public class CapNanoPurgeOffDeviceAction : CapNanoPurgeDeviceAction
    {
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.CapNanoPurgeOffCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchCapNanoPurgeOffItem();
        }

        protected override void SetCapNanoPurgeVisibility(ICapNanoPurgeStatus capNanoPurgeStatus)
        {
            if (capNanoPurgeStatus.PurgeStatus == CapNanoPurgeStatusEnum.FillPlusAirPurge)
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
