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
    /// Menu entry that stops priming. It is enabled only while the pump reports that priming is
    /// running.
    /// </summary>
    public class SwitchPrimeOffItem : ActionItemBase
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

            // An unspecified priming status disables the entry, so a pump that does not report
            // priming never offers it.
            if (((PumpStatus)StatusBO.Status).IsPrimingExecutingSpecified == false)
                return false;

            if (((PumpStatus)StatusBO.Status).IsPrimingExecuting == false)
                return false;

            // Forced manual control overrides a running acquisition, blocked manual control always
            // disables, and the default allows the entry only when no acquisition job is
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
            // The previous handler is detached before the base call replaces StatusBO, so
            // re-initializing does not stack subscriptions.
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            // The command is built once from the current config. A config passed in a later
            // Initialize takes effect only because this line runs again.
            m_Action = new PumpCommand_PrimeType((PumpConfig)this.ConfigBO.Config);
            m_Action.PrimeOn = false;

        } // Initialize()

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsPrimingExecutingSpecified is not in this list, so its change alone does not
            // refresh the entry.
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
            // m_Action is only assigned in Initialize, so Execute assumes Initialize has run.
            // IsEnabled also requires CommandService to be non-null.
            CommandService.DoDirectControl(m_Action);
        } // Execute()

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPrimeOffDescription; }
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
            get { return DriverResources.String_Item_SwitchPrimeOffName; }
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
