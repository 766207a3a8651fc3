/*
 * Offers an action that switches the thermostat off, and the action is enabled only while the
 * status reports thermostat power on. Initialize moves the status subscription to the new status
 * object, updates the enabled state and builds one switch-thermostat command with SwitchOn set to
 * false. Execute sends that command to the command service on every call. Property changes to the
 * connection state, the running acquisition job or ThermostatPowerOn run the enabled check again,
 * so the item disables itself once the thermostat is reported off.
 */
using System;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    public class SwitchThermostatOffItem : ActionItemBase
    {
        /// <summary>
        /// Null until Initialize creates it, and after that the same instance is sent on every
        /// Execute.
        /// </summary>
        private FractionCollectorCommand_SwitchThermostatType m_command = null;

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Unsubscribes from the status object held so far before the base class replaces it,
            // so that a re-initialized item does not keep a handler on the old status or attach
            // twice.
            if (StatusBO != null)
            {
                (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);
            base.UpdateEnabledState();
            (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            m_command = new FractionCollectorCommand_SwitchThermostatType((FractionCollectorConfig) ConfigBO.Config);
            // The thermostat on item sets this same property to true on the same command type.
            m_command.SwitchOn = false;
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled()) return false;
            if (CommandService == null) return false;
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) return false;
            // The cast needs a FractionCollectorStatus. Off is offered only while the thermostat
            // power is reported on, which mirrors the check in SwitchThermostatOnItem.
            if (!((FractionCollectorStatus)StatusBO.Status).ThermostatPowerOn) return false;
            // UnknownState enables the item even during a job, ExecuteState disables it, and any
            // other mode enables it only when no acquisition job is executing.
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
            // The names must match the status properties that IsEnabled reads, or the enabled
            // state stops following them.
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
                return Resources.DriverResources.String_Item_SwitchThermostatOffDescription;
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
                return Resources.DriverResources.String_Item_SwitchThermostatOffName;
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
