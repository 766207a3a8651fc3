/*
 * Provides the direct-control action that sends the sampler's release-vial command. Initialize
 * removes any handler left from an earlier call, performs the base setup, refreshes the enabled
 * state, listens for status changes and creates the command from the sampler configuration.
 * Execute passes that command to the command service. Availability depends on the base check, a
 * present command service and a connected device, after which the manual control mode decides.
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
    public class ReleaseVialItem : ActionItemBase
    {
        SamplerCommand_ReleaseVial m_command;

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (StatusBO != null)
            {
                // Detaching first means repeated initialization leaves a single subscription. The
                // new delegate matches the old one because both target this object and the same
                // method.
                this.StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);

            }

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
            // Created last, after the subscription; Execute assumes it is set.
            m_command = new SamplerCommand_ReleaseVial((SamplerConfig)this.ConfigBO.Config);
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (this.CommandService == null)
                return false;

            if (this.StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;            

            // Unlisted mode values fall to the default branch and behave like Auto; for example,
            // with a job executing the item is disabled.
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
            // Property names are compared as strings, so renaming a property on the status type
            // would stop this refresh.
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
                return DriverResources.String_Item_ReleaseVialDescription;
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
                return DriverResources.String_Item_ReleaseVialName;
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
