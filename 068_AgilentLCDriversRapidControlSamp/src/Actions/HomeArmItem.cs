/*
 * Provides the direct-control action that sends the sampler's home-arm command. Initialize
 * detaches any earlier status handler, runs the base setup, refreshes the enabled state,
 * subscribes to status changes and builds the command from the sampler configuration. Execute then
 * sends that prepared command through the command service. The action is enabled only when the
 * base check passes, a command service exists and the device is connected, and the manual control
 * mode decides the rest.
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
    public class HomeArmItem : ActionItemBase
    {
        SamplerCommand_HomeArmType m_command;

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (StatusBO != null)
            {
                // Unsubscribing first stops a second Initialize from adding a duplicate handler,
                // since delegates to the same method and object compare equal.
                this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);

            }

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
            // Execute sends this command, so Initialize must run first.
            m_command = new SamplerCommand_HomeArmType((SamplerConfig)this.ConfigBO.Config);
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (this.CommandService == null)
                return false;

            if (this.StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;            

            // Example: in Auto, a connected device with no acquisition job running enables the
            // item, while AlwaysOff disables it even when idle.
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
            // IsEnabled reads no sampler-specific flags, so only these two properties matter.
            if (e.PropertyName == "ConnectionState" ||                
                e.PropertyName == "IsAcquisitionJobExecuting")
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
                return DriverResources.String_Item_HomeArmDescription;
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
                return DriverResources.String_Item_HomeArmName;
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
