using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Pump.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// Action class for switching On/Off the pump prep purge valve using the button in the device control area
    /// </summary>
    public abstract class PrepPurgeValveDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Initialize item ID, translated text, tool-tip, image, and switches on the enable property.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // Read before the capability check, so a status object that is not an IPumpStatus
            // throws even on pumps without automatic purge.
            IPumpStatus pumpStatus = (IPumpStatus)statusBo.Status;

            // Prep purge is applicable only for pump modules supporting automatic purge
            if (((IPumpDeviceCapability)configBo.Config.DeviceCapability).SupportedPumpCapabilities.IsAutomaticPurgeSupported)
            {
                // Subscribes to the valve status object itself, not the pump status, so
                // PurgeStatus changes arrive with that object as sender.
                pumpStatus.PrepPurgeValveStatus.PropertyChanged += this.PumpStatusPropertyChanged;
                // Sets the starting visibility; otherwise the button would wait for the first
                // PurgeStatus change.
                SetPrepPurgeValveVisibility(pumpStatus.PrepPurgeValveStatus);
            }
            else
            {
                // On pumps without automatic purge the button stays hidden and no handler is
                // attached, so status changes never show it.
                Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Invoked when a Property on the associated PrepPurgeValveStatus is changed.
        /// </summary>
        /// <param name="sender">The PrepPurgeValveStatus that was changed.</param>
        /// <param name="e">Describes the Property that changed.</param>
        private void PumpStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The type test guards the cast below; a sender of another type is ignored.
            if (e.PropertyName == "PurgeStatus" && sender is IPrepPurgeValveStatus)
            {
                this.SetPrepPurgeValveVisibility((IPrepPurgeValveStatus)sender);
            }
        }

        /// <summary>
        /// Update the visibility properties of the device action
        /// according to the purge valve state.
        /// </summary>
        protected abstract void SetPrepPurgeValveVisibility(IPrepPurgeValveStatus pumpStatus);
    }

    /// <summary>
    /// Action class for switching On the pump prep purge valve using the On button in the device control area
    /// </summary>
    public class PrepPurgeValveOnDeviceAction : PrepPurgeValveDeviceAction
    {
        /// <summary>
        /// The ICommand used to set the item executing the action.
        /// </summary>
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.PrepPurgeValveOnCommand; }
        }

        /// <summary>
        /// Creates a ItemBase, the item to execute when calling the Command.
        /// </summary>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchPrepPurgeValveActionOnItem();
        }

        /// <summary>
        /// Update the visibility properties of the device action.
        /// Hide the On-action when Valve is already in purge position, otherwise show it.
        /// </summary>
        protected override void SetPrepPurgeValveVisibility(IPrepPurgeValveStatus prepPurgeValveStatus)
        {
            // Only PurgeWash counts as purging; every other valve state shows the On button.
            if (prepPurgeValveStatus.PurgeStatus == PrepPurgeValveStatusEnum.PurgeWash)
            {
                this.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.Visibility = Visibility.Visible;
            }
        }
    }

    /// <summary>
    /// Action class for switching Off the pump prep purge valve using the Off button in the device control area
    /// </summary>
    public class PrepPurgeValveOffDeviceAction : PrepPurgeValveDeviceAction
    {
        /// <summary>
        /// The ICommand used to set the item executing the action.
        /// </summary>
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.PrepPurgeValveOffCommand; }
        }

        /// <summary>
        /// Creates a ItemBase, the item to execute when calling the Command.
        /// </summary>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchPrepPurgeValveActionOffItem();
        }

        /// <summary>
        /// Update the visibility properties of the device action.
        /// Show the Off-action when Valve is in Purge position, otherwise hide it.
        /// </summary>
        protected override void SetPrepPurgeValveVisibility(IPrepPurgeValveStatus prepPurgeValveStatus)
        {
            // Visible only in PurgeWash, the exact complement of the On action, so one of the pair
            // is shown at a time.
            if (prepPurgeValveStatus.PurgeStatus == PrepPurgeValveStatusEnum.PurgeWash)
            {
                this.Visibility = Visibility.Visible;
            }
            else
            {
                this.Visibility = Visibility.Collapsed;
            }
        }
    }
}
