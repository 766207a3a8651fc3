/*
 * Provides an action item that sends an abort command to the CE device through the command
 * service. It is offered only while an action is running on a connected device and no acquisition
 * job is executing. Initialize builds the abort command from the current configuration and
 * subscribes to property changes on both the status and its action-execution info. Changes to the
 * three properties that IsEnabled reads trigger UpdateEnabledState, so the enabled state follows
 * live status. Execute relies on Initialize having run first, because m_Action is created there.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    public class AbortActionItem : ActionItemBase
    {
        /// <summary>
        /// Built from the CE configuration on every Initialize, and null until the first
        /// Initialize.
        /// </summary>
        private CECommand_Abort m_Action;

        /// <summary>
        /// Each check returns false at the first failed condition, and the null CommandService
        /// check comes before any status is read.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled()) return false;

            if (CommandService == null) return false;

            if (StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
                return false;

            // Abort needs a running action, which is the opposite of ApplyHighPressureItem, where
            // a running action disables the item.
            if (!((CEStatusBO)StatusBO).Status.ActionExecutionInfo.IsRunning)
                return false;

            // A running acquisition job disables abort even while an action is running.
            if (StatusBO.Status.IsAcquisitionJobExecuting)
                return false;
            

            return true;
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
			// Deregister old object to prevent the event gets called multiple times after using the "cancel" button in sequence prop page
			if (null != StatusBO)
			{
				StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
				((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged -= Status_PropertyChanged;
			}

            // Old handlers are removed before this call and new ones are attached after it, so
            // each event source ends up with one subscription.
            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            // Created after base.Initialize so that it uses the newly supplied configuration,
            // which must be a CEConfig for the cast to succeed.
            m_Action = new CECommand_Abort((CEConfig)ConfigBO.Config);

            // Two subscriptions are needed because IsRunning lives on ActionExecutionInfo, while
            // ConnectionState and IsAcquisitionJobExecuting live on Status.
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;
            ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged += Status_PropertyChanged;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
			// Both sources share this handler and matching is by name only, so a listed name from
			// either object triggers a refresh.
			if (e.PropertyName == "IsRunning" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "ConnectionState")
			{
                UpdateEnabledState();
            }
        }

        public override EItemCheckState CheckState
        {
            get
            {
                return EItemCheckState.NotChecked;
            }
        }

        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }

        public override string Description
        {
            get
            {
                return Resources.DriverResources.String_Item_AbortDescription;
            }
        }

        public override bool IsCheckStyleItem
        {
            get
            {
                return false;
            }
        }

        public override string Name
        {
            get
            {
                return Resources.DriverResources.String_Item_AbortName;
            }
        }

        public override bool IsStatusUpdateRequired
        {
            get
            {
                return true;
            }
        }
    }
}
