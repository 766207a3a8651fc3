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
    /// Action class for switching On/Off the pump filter back flush
    /// using the button in the device control area.
    /// </summary>
    public abstract class FilterBackFlushDeviceAction : DashboardDeviceAction
    {
        #region Overridden Functions

        /// <summary>
        /// Initialize item ID, translated text, tool-tip, image, and switches on the enable property.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            IPumpStatus pumpStatus = (IPumpStatus)statusBo.Status;

            // Filter back flush is applicable only for pump modules supporting it
            if (((IPumpDeviceCapability)configBo.Config.DeviceCapability).SupportedPumpCapabilities.IsFilterBackFlushSupported)
            {
                // Subscribed only when back flush is supported, so unsupported pumps never
                // re-evaluate and stay collapsed.
                pumpStatus.PropertyChanged += this.PumpStatusPropertyChanged;

                // Sets the starting visibility from the current status instead of waiting for the
                // first change.
                Visibility = GetFilterBackFlushValveVisibility(pumpStatus);
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// On PropertyChanged
        /// </summary>
        private void PumpStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsFilterBackFlushExecuting triggers a refresh; a change to
            // IsFilterBackFlushExecutingSpecified alone does not.
            if (e.PropertyName == "IsFilterBackFlushExecuting" && sender is IPumpStatus)
            {
                Visibility = GetFilterBackFlushValveVisibility((IPumpStatus)sender);
            }
        }
        #endregion

        #region Abstract Functions
        /// <summary>
        /// Check if back flush valve must be shown/hide.
        /// </summary>
        /// <param name="pumpStatus">Instance of IPumpStatus.</param>
        /// <returns>The visibility of the action.</returns>
        protected abstract Visibility GetFilterBackFlushValveVisibility(IPumpStatus pumpStatus);
        #endregion
    }

    /// <summary>
    /// Action class for switching On the pump filter back flush using the On button in the device control area.
    /// </summary>
    public class FilterBackFlushOnDeviceAction : FilterBackFlushDeviceAction
    {
        /// <summary>
        /// The ICommand used to set the item executing the action.
        /// </summary>
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.FilterBackFlushOnCommand; }
        }

        /// <summary>
        /// Creates a ItemBase, the item to execute when calling the Command.
        /// </summary>
        /// <returns>back flush item.</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchFilterBackFlushOnItem();
        }

        /// <summary>
        /// Method to get filter back flush valve visibility.
        /// </summary>
        /// <param name="pumpStatus">IPumpStatus object.</param>
        /// <returns>Collapsed when is executing; visible otherwise.</returns>
        protected override Visibility GetFilterBackFlushValveVisibility(IPumpStatus pumpStatus)
        {
            // An unspecified value counts as not executing, so the On button shows when the pump
            // has not reported the state.
            return (pumpStatus.IsFilterBackFlushExecutingSpecified && pumpStatus.IsFilterBackFlushExecuting)
                           ? Visibility.Collapsed
                           : Visibility.Visible;
        }
    }

    /// <summary>
    /// Action class for switching Off the pump filter back flush using the Off button in the device control area.
    /// </summary>
    public class FilterBackFlushOffDeviceAction : FilterBackFlushDeviceAction
    {
        /// <summary>
        /// The ICommand used to set the item executing the action.
        /// </summary>
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.FilterBackFlushOffCommand; }
        }

        /// <summary>
        /// Creates a ItemBase, the item to execute when calling the Command.
        /// </summary>
        /// <returns>Filter back flush item.</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchFilterBackFlushOffItem();
        }

        /// <summary>
        /// Method to get filter back flush valve visibility.
        /// </summary>
        /// <param name="pumpStatus">IPumpStatus object.</param>
        /// <returns>Visible when is executing; collapsed otherwise.</returns>
        protected override Visibility GetFilterBackFlushValveVisibility(IPumpStatus pumpStatus)
        {
            // Requires both flags, so the Off button stays hidden until the pump reports that back
            // flush is executing.
            return (pumpStatus.IsFilterBackFlushExecutingSpecified && pumpStatus.IsFilterBackFlushExecuting)
                           ? Visibility.Visible
                           : Visibility.Collapsed;
        }
    }
}
