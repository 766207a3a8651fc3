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
    /// Menu entry that stops extended purging. It is enabled only while extended purging is
    /// reported as running.
    /// </summary>
    public class SwitchPurgeOffItem : ActionItemBase
    {
        #region Private Fields
        private PumpCommand_PurgeType m_Action;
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

            // An unspecified extended-purge status disables the entry rather than treating it as
            // not purging.
            if (((PumpStatus)StatusBO.Status).IsExtendedPurgingExecutingSpecified == false)
                return false;

            if (((PumpStatus)StatusBO.Status).IsExtendedPurgingExecuting == false)
                return false;

            // Forced manual control enables the entry regardless of a running acquisition, and
            // blocked manual control always disables it.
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
            // The handler is detached from the old status object before the base call replaces it,
            // so repeated Initialize calls do not double-subscribe.
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            // The command is created from the config just stored by the base call.
            m_Action = new PumpCommand_PurgeType((PumpConfig)this.ConfigBO.Config);
            m_Action.PurgeOn = false;

        } // Initialize()

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsExtendedPurgingExecutingSpecified is not listed, so a change to that flag alone
            // does not refresh the entry.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "IsExtendedPurgingExecuting")
            {
                UpdateEnabledState();
            }
        } // Status_PropertyChanged()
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
            get { return DriverResources.String_Item_SwitchPurgeOffDescription; }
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
            get { return DriverResources.String_Item_SwitchPurgeOffName; }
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
