/*
 * Builds a menu action that stops a running Flexcube autoclean by sending a direct-control command
 * to the sampler. Initialize detaches any handler from an earlier status object before base
 * initialization replaces it, then re-subscribes and builds the stop command from the sampler
 * config. The action is enabled only while connected and while the status reports an autoclean
 * running. Manual control mode is checked as well. Status changes to those properties re-evaluate
 * the enabled state, and Execute sends the prebuilt command.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.LCDrivers.LCBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
	public class FlexcubeAutocleanStopActionItem : ActionItemBase
	{
        /// <summary>
        /// Stays null until Initialize runs, so Execute must not be called before then.
        /// </summary>
        private SamplerCommand_FlexcubeAutocleanStopType m_command;

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Removing a new delegate for the same method on the same instance detaches the
            // earlier subscription. Without this, calling Initialize again would double the
            // handlers on an unchanged status object.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            // Built after base.Initialize because ConfigBO is read from it. The config must be a
            // SamplerConfig or the cast throws.
            m_command = new SamplerCommand_FlexcubeAutocleanStopType((SamplerConfig)ConfigBO.Config);
        }


        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;

            // The opposite of the launch item's check: stopping makes sense only while an
            // autoclean is running.
            if (!((SamplerStatusBO)StatusBO).Status.FlexcubeAutoCleanRunning)
                return false;

            switch(ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.NotInManualControl:
                    return true;                    
                case RCDriverBase.ManualControlModeEnum.UIItemHasBeenLaunched:
                    return false;
                default: 
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Watches exactly the status properties read by IsEnabled.
            if (e.PropertyName == "ConnectionState" ||
                e.PropertyName == "IsAcquisitionJobExecuting" ||
                e.PropertyName == "FlexcubeAutoCleanRunning")
            {
                UpdateEnabledState();
            }
        }
		#region UIAction Members
        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Disabled; }
        }

		public override void Execute()
		{
			// Sends the same command object each time the action runs.
			CommandService.DoDirectControl(m_command);
		}

		public override string Description
		{
            get { return DriverResources.String_Item_FlexcubeAutocleanStopDescription; }
		}

		public override bool IsCheckStyleItem
		{
			get { return false; }
		}

		public override string Name
		{
            get { return DriverResources.String_Item_FlexcubeAutocleanStopName; }
		}

		public override bool IsStatusUpdateRequired
		{
			get { return true; }
		}
		#endregion
	}
}
