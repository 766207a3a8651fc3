using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Resources;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    /// <summary>
    /// Menu entry that switches pump power on. It is disabled while the pump is already On or
    /// Transitioning, so it is offered from Off or Standby.
    /// </summary>
    public class SwitchPowerOnItem : ActionItemBase
    {
        #region Private Fields

        private PumpCommand_SwitchType m_Action;

        #endregion

        #region Class Overrides

        protected override bool IsEnabled()
        {
            bool enabled = base.IsEnabled();

            if (enabled == false)
                return false;

            if (CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;

            // Excluding Transitioning keeps a second switch-on from being sent while a power
            // change is still in progress.
            if (((PumpStatus)StatusBO.Status).PumpPower == PumpPowerEnum.On ||
                ((PumpStatus)StatusBO.Status).PumpPower == PumpPowerEnum.Transitioning)
                return false;

            // Forced manual control overrides a running acquisition, blocked manual control always
            // disables, and otherwise no acquisition job may be executing.
            switch (ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.ForcedManualControl:
                    return true;
                case RCDriverBase.ManualControlModeEnum.BlockedManualControl:
                    return false;
                default:
                    return StatusBO.Status.IsAcquisitionJobExecuting == false;
            }
        } // IsEnabled()

        // Initialize() must store parameter for later use:
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaching before the base call swaps StatusBO prevents duplicate handlers after
            // re-initialization.
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            // The command is built from the config stored by the base call, so it must run after
            // that call.
            m_Action = new PumpCommand_SwitchType((PumpConfig)this.ConfigBO.Config);
            m_Action.State = PumpSwitchType.On;

        } // Initialize()

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting"  || 
                e.PropertyName == "PumpPower")
            {
                UpdateEnabledState();
            }
        }

        #endregion

        // For check-style item: We must choose what's the checkstate when driver is
        // running on full GUI, and when RC GUI in minimized state (as-a-rack mode):
        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.IsChecked; }
        } // CheckState

        // When user click on this item, perform the corresponding action:
        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        } // Execute()

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPowerOnDescription; }
        } // Description

        /// <summary>
        /// This item has normal behavior, not a "check" style item
        /// </summary>
        public override bool IsCheckStyleItem
        {
            get { return false; }
        } // IsCheckStyleItem

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPowerOnName; }
        } // Name

        /// <summary>
        /// This is a frequent item, so we absolutely need status check
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        } // IsStatusUpdateRequired
    }
}
