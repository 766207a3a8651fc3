using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
{
    /// <summary>
    /// Action item that switches the pump on.
    /// </summary>
    public class SwitchPumpOnActionItem : FlexCubeActionItem
    {
        #region Methods

        /// <summary>
        /// All service which are passed to this method are guaranteed to be valid.
        /// Don't check for null
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            // Lock state is a nested object, so its changes are subscribed separately; its
            // "LockState" change would not arrive through the pump's own event.
            this.Status.Pump.PropertyChanged += new PropertyChangedEventHandler(this.Status_PropertyChanged);
            this.Status.Pump.LockState.PropertyChanged += new PropertyChangedEventHandler(this.Status_PropertyChanged);
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Enabled only when the device is connected, the pump state is not On and the lock state is
        /// anything but Unlocked. Each failing check returns false at once.
        /// </summary>
        protected override bool IsEnabled()
        {
            // A base refusal wins over every device condition below.
            if (base.IsEnabled() == false) return false;

            if (this.Status.ConnectionState != DeviceConnectionStates.Connected)
            {
                return false;
            }
            // A pump that is already On disables the action.
            if (this.Status.Pump.State == FlexCubeStatusPumpStateEnum.On) 
            {
                return false;
            }
            if (this.Status.Pump.LockState.LockState == FlexCubeStatusLockStateEnum.Unlocked)
            {
                return false;
            }

            return true;
        }

        public override string Name
        {
            get
            {
                return string.Format(DriverResources.String_SwitchPumpName, DriverResources.String_On);
            }
        }

        public override string Description
        {
            get
            {
                return string.Format(DriverResources.String_SwitchPumpDescription, DriverResources.String_On);
            }
        }

        #endregion

        protected override List<ICommand> OnGetActions()
        {
            // The command sends State = true, meaning switch on, using the current configuration.
            var command = new FlexCubeCommand_SwitchPump(this.Config);
            command.State = true;

            var list = new List<ICommand>();

            list.Add(command);

            return list;
        }

        protected override List<string> OnGetEnableStateUpdateProperties()
        {
            List<string> properties = new List<string>();

            // These strings must match the PropertyName values raised by the status objects, or
            // the enabled state is not refreshed on that change.
            properties.Add("ConnectionState");
            properties.Add("State");
            properties.Add("LockState");

            return properties;
        }

        #region Events

        /// <summary>
        /// Handles the PropertyChanged event of the Status control.
        /// This event occurs when a new status is retrieved.
        /// Depending on the modified parameter a new action has to be started.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance.</param>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property name is passed on, and the base decides whether it affects the
            // enabled state.
            this.ProcessPropertyHasChanged(e.PropertyName);
        }

        #endregion
    }
}
