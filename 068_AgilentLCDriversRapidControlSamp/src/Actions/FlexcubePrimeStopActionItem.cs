/*
 * Provides the action that stops a running Flexcube prime on the sampler. Initialize detaches any
 * handler from the current status object, runs the base setup, refreshes the enabled state,
 * subscribes to status changes and builds the stop command from the sampler configuration.
 * IsEnabled allows the action only while the device is connected and a prime is running, subject
 * to the manual control mode. Execute sends the prepared command through the command service.
 */
using System;
using System.ComponentModel;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    public class FlexcubePrimeStopActionItem : ActionItemBase
    {
        SamplerCommand_FlexcubePrimeStopType m_command;

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Removing the handler before base.Initialize stops a repeated Initialize from
            // subscribing twice. The removal works because delegates to the same method on the
            // same object compare equal.
            if (StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);

            }

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
            // Execute depends on this command, so Initialize must run before Execute is called.
            m_command = new SamplerCommand_FlexcubePrimeStopType((SamplerConfig)this.ConfigBO.Config);
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (this.CommandService == null)
                return false;

            if (this.StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;

            SamplerStatusBO samplerStatusBO = (SamplerStatusBO)StatusBO;

            // Unlike the prime item, this action needs a prime in progress; with no prime running
            // it is disabled whatever the mode.
            if(!samplerStatusBO.Status.FlexcubePrimeRunning)
                return false;

            switch (ManualControlMode)
            {
                case ManualControlModeEnum.AlwaysOn:
                    return true;
                case ManualControlModeEnum.AlwaysOff:
                    return false;
                case ManualControlModeEnum.Auto:
                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these three names trigger a refresh; the auto-clean flag is not watched because
            // IsEnabled does not read it.
            if (e.PropertyName == "ConnectionState" ||
                e.PropertyName == "IsAcquisitionJobExecuting" ||
                e.PropertyName == "FlexcubePrimeRunning")
                UpdateEnabledState();
        }

        public override EItemCheckState CheckState
        {
            get
            {
                return EItemCheckState.InderminateState;
            }
        }

        public override void Execute()
        {
            this.CommandService.DoDirectControl(m_command);            
        }
        
        public override string Description
        {
            get
            {
                return DriverResources.String_Item_FlexcubePrimeStopDescription;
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
                return DriverResources.String_Item_FlexcubePrimeStopName;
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
