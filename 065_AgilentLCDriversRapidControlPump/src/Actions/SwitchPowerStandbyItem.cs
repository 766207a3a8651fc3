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
    /// Menu entry that switches the pump to standby. It is offered only when the configured device
    /// supports standby and the pump is not already in standby.
    /// </summary>
    public class SwitchPowerStandbyItem : ActionItemBase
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

            // The cast assumes the config object is a PumpConfig and throws otherwise.
            PumpConfig config = (PumpConfig)this.ConfigBO.Config;

            // Support for standby comes from the config, so it is only re-read when status events
            // trigger a refresh.
            if (config.DeviceCapability.SupportedPumpCapabilities.IsStandbySupported == false)
                return false;

            // Only Standby is excluded, so the entry stays enabled while the pump is On, Off or
            // Transitioning.
            if (((PumpStatus)StatusBO.Status).PumpPower == PumpPowerEnum.Standby)
                return false;

            // Forced manual control overrides a running acquisition, and blocked manual control
            // always disables the entry.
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
            // Unsubscribing before the base call replaces StatusBO keeps re-initialization from
            // adding a second handler.
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            
            UpdateEnabledState();

            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            // Built after the base call so that ConfigBO refers to the new config.
            m_Action = new PumpCommand_SwitchType((PumpConfig)this.ConfigBO.Config);
            m_Action.State = PumpSwitchType.Standby;

        } // Initialize()

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "PumpPower")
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
            get { return DriverResources.String_Item_SwitchPowerStandbyDescription; }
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
            get { return DriverResources.String_Item_SwitchPowerStandbyName; }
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
