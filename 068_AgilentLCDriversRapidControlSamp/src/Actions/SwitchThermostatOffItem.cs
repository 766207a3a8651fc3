/*
 * Explorer bar action that sends a sampler command to switch the thermostat off. Initialize ties
 * it to the status object, refreshes its enabled state and builds the command once. Later changes
 * to connection, acquisition or thermostat power state run the enabled check again through the
 * status handler. Execute sends the prebuilt command unchanged.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    public class SwitchThermostatOffItem : ActionItemBase
    {
        private SamplerCommand_SwitchThermostatType m_command;
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Removes the handler from the old status object before base initialization replaces
            // it, so reinitializing does not double-subscribe.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Evaluated once here because the subscription made next only catches later changes.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;
            // SwitchOn is false here, which is the only difference from the command built by the
            // switch-on item.
            m_command = new SamplerCommand_SwitchThermostatType((SamplerConfig)ConfigBO.Config) { SwitchOn = false };
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled()) return false;
            if (CommandService == null) return false;
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) return false;

            var lcStatus = (SamplerStatus)StatusBO.Status;

            // Enabled only while the thermostat reports power on. The switch-on item tests the
            // same flag the other way, so the two items trade enabled states as the flag changes,
            // other conditions being equal.
            if (!lcStatus.ThermostatPowerOn)
                return false;

            // For example, with an acquisition running, NoAccess still returns true, ForbidAccess
            // returns false, and any other mode returns false.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.NoAccess: return true;
                case ManualControlModeEnum.ForbidAccess: return false;
                default: return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ThermostatPowerOn is the only device-specific property watched here, because it is
            // the only device-specific flag IsEnabled reads.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting" ||
                e.PropertyName == "ThermostatPowerOn")
            {
                UpdateEnabledState();
            }
        }

        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Selected; }
        }

        public override void Execute()
        {
            // Relies on Initialize having set m_command; CommandService is only checked in
            // IsEnabled.
            CommandService.DoDirectControl(m_command);
        }

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchThermostatOffDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchThermostatOffName; }
        }


        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
