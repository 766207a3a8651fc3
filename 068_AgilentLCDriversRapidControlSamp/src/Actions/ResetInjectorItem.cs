/*
 * Adds a sampler action that sends a reset-injector command to the instrument. Initialize builds
 * that command from the sampler configuration. It also subscribes to status changes, so the item's
 * enabled state is recomputed whenever the connection state or the acquisition-job flag changes.
 * IsEnabled first requires a command service and a Ready connection, then lets the manual control
 * mode decide. Execute sends the prepared command as a direct control call.
 */
using System;
using System.Linq;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    [Item(Category = EUIItemCategory.Actions, UICategory = "Sampler")]
    public class ResetInjectorItem : ActionItemBase
    {
        #region Private Fields

        /// <summary>
        /// Created in Initialize from the sampler config and reused by every Execute call, so it is
        /// null until Initialize has run.
        /// </summary>
        private SamplerCommand_ResetType m_command;

        #endregion

        #region Public Methods

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaching from the previous status object before re-initializing keeps a repeated
            // Initialize from leaving an extra handler attached.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
            }

            // initialize configBO, StatusBO and ServiceProvider
            base.Initialize(configBO, statusBO, serviceProvider);

            // update enabled state
            UpdateEnabledState();

            // Attached after base.Initialize, so the handler goes onto the status object that was
            // just assigned.
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            // The cast requires ConfigBO.Config to be a SamplerConfig; any other config type
            // throws InvalidCastException.
            m_command = new SamplerCommand_ResetType((SamplerConfig)ConfigBO.Config);
        }

        #endregion

        #region Protected Methods

        protected override bool IsEnabled()
        {
            if (base.IsEnabled() == false)
            {
                return false;
            }

            // Each gate returns false early, so the later checks only run once the earlier ones
            // have passed.
            if (CommandService == null)
            {
                return false;
            }

            // special enabling logic from status
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Ready)
            {
                return false;
            }

            // special enabling logic from RequestedState
            switch (ManualControlMode)
            {
                // With manual control explicitly allowed, the reset stays available even while an
                // acquisition runs.
                case ManualControlModeEnum.Allowed:
                    {
                        return true;
                    }
                case ManualControlModeEnum.NotAllowed:
                    {
                        return false;
                    }
                // Any mode other than Allowed or NotAllowed enables the item only while no
                // acquisition job is executing; a running acquisition disables it.
                default:
                    {
                        return (StatusBO.Status.IsAcquisitionJobExecuting == false);
                    }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Only the two properties that IsEnabled reads trigger a recompute; other status changes
        /// are ignored.
        /// </summary>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == "ConnectionState") || (e.PropertyName == "IsAcquisitionJobExecuting"))
            {
                UpdateEnabledState();
            }
        }

        #endregion



        #region IUIItem Members

        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.NotChecked; }
        }

        /// <summary>
        /// Sends the same command instance built in Initialize and does no enable check of its own.
        /// </summary>
        public override void Execute()
        {
            CommandService.DoDirectControl(m_command);
        }

        public override string Description
        {
            get { return DriverResources.String_Item_ResetInjectorDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_ResetInjectorName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
        #endregion

    }
}
