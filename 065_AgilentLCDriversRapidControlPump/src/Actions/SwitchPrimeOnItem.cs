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
    /// Menu entry that starts priming. It is the mirror of SwitchPrimeOffItem and is enabled only
    /// while priming is not running.
    /// </summary>
    public class SwitchPrimeOnItem : ActionItemBase
    {
        #region Private Fields

        private PumpCommand_PrimeType m_Action;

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

            // Without a reported priming status the entry stays disabled, so it is never offered
            // for pumps that cannot prime.
            if (((PumpStatus)StatusBO.Status).IsPrimingExecutingSpecified == false)
                return false;

            if (((PumpStatus)StatusBO.Status).IsPrimingExecuting == true)
                return false;

            // Forced manual control wins over a running acquisition, blocked manual control always
            // disables, and otherwise the entry is available only when no acquisition job is
            // executing.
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
            // Unsubscribing from the previous StatusBO before the base call swaps it prevents
            // duplicate handlers after re-initialization.
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            // The command is built after the base call so that ConfigBO already holds the new
            // config.
            m_Action = new PumpCommand_PrimeType((PumpConfig)this.ConfigBO.Config);
            m_Action.PrimeOn = true;

        } // Initialize()

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "IsPrimingExecuting")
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
            // This relies on Initialize having created m_Action.
            CommandService.DoDirectControl(m_Action);
        } // Execute()

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPrimeOnDescription; }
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
            get { return DriverResources.String_Item_SwitchPrimeOnName; }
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
