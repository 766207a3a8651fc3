/*
 * Offers an action that switches the thermostat on, and the action is enabled only while the
 * status reports thermostat power off. Initialize moves the status subscription to the new status
 * object, updates the enabled state and builds one switch-thermostat command with SwitchOn set to
 * true. Execute hands that command to the command service on each call. Changes to the connection
 * state, the running job or ThermostatPowerOn run the enabled check again, so the item disables
 * itself once power is reported on.
 */
using System;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    public class SwitchThermostatOnItem : ActionItemBase
    {
        /// <summary>
        /// Created by Initialize and reused for each Execute, so Execute needs Initialize to have
        /// run.
        /// </summary>
        private FractionCollectorCommand_SwitchThermostatType m_command = null;

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaches from the previous status object before the base class replaces StatusBO, so
            // repeated Initialize calls neither stack handlers nor keep a stale one.
            if (StatusBO != null)
            {
                (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);
            base.UpdateEnabledState();
            (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            m_command = new FractionCollectorCommand_SwitchThermostatType((FractionCollectorConfig)ConfigBO.Config);
            // True requests power on, and SwitchThermostatOffItem sets this same property to
            // false.
            m_command.SwitchOn = true;
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled()) return false;
            if (CommandService == null) return false;
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) return false;
            // The cast needs a FractionCollectorStatus. Power that is already on disables the
            // item, which is the inverse of the check in the off item.
            if (((FractionCollectorStatus)StatusBO.Status).ThermostatPowerOn) return false;
            // UnknownState enables the item, ExecuteState disables it, and all other modes enable
            // it only while no acquisition job executes.
            switch (ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.UnknownState:
                    return true;
                case RCDriverBase.ManualControlModeEnum.ExecuteState:
                    return false;
                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these three property names, the values that IsEnabled reads, cause the enabled
            // state to be recomputed.
            if ((e.PropertyName == "ConnectionState") || (e.PropertyName == "IsAcquisitionJobExecuting") || (e.PropertyName == "ThermostatPowerOn"))
            {
                UpdateEnabledState();
            }
        }

        public override EItemCheckState CheckState
        {
            get
            {
                return EItemCheckState.Unchecked;
            }
        }

        public override void Execute()
        {
            CommandService.DoDirectControl(m_command);
        }

        public override string Description
        {
            get
            {
                return Resources.DriverResources.String_Item_SwitchThermostatOnDescription;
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
                return Resources.DriverResources.String_Item_SwitchThermostatOnName;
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
