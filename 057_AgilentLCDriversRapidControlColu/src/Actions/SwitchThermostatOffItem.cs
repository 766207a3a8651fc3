/*
 * Offers a manual action that switches a column compartment's thermostat off, and enables it only
 * while the thermostat is on. Initialize subscribes to status change notifications and builds the
 * temperature-control command once with SwitchOn false. Later changes to connection, acquisition
 * or thermostat state re-run UpdateEnabledState, which consults IsEnabled. Execute sends the
 * prebuilt command through CommandService, so Initialize must run first.
 */
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.RapidControl.ColumnComp.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System;
using System.ComponentModel;
using System.Linq;

namespace Agilent.LCDrivers.RapidControl.ColumnComp.Actions
{
    public class SwitchThermostatOffItem: ActionItemBase
    {
        /// <summary>
        /// Built once in Initialize from the config cast to ColumnCompConfig, then reused by every
        /// Execute.
        /// </summary>
        ColumnCompCommand_TemperatureControlType m_Action = null ;

        #region ItemStatusBase Interface
        /// <summary>
        /// Returns false at the first failing check: base rules, a command service, a Connected
        /// device, a thermostat that is on, then the manual control mode. For example, connected
        /// with the thermostat on and an acquisition running gives false under the default mode but
        /// true under Enable.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (base.IsEnabled() == false)
            {
                return false;
            }
            if (CommandService == null)
            {
                return false;
            }
            if (StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
            {
                return false;
            }
            if (((ColumnCompStatus)StatusBO.Status).ThermostatOn == false)
            {
                return false;
            }
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.Enable:
                    return true;
                case ManualControlModeEnum.Disable:
                    return false;
                // Any unlisted mode falls through to this rule, which enables the item only while
                // no acquisition job runs.
                case ManualControlModeEnum.DefaultDisableWhenAcquisitionIsExecuting:
                default:
                    return (StatusBO.Status.IsAcquisitionJobExecuting == false);
            }
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaches from the status object of an earlier Initialize before the base call
            // replaces StatusBO, so a repeated Initialize does not subscribe twice.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
            }
            base.Initialize(configBO, statusBO, serviceProvider);
            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            m_Action = new ColumnCompCommand_TemperatureControlType((ColumnCompConfig)ConfigBO.Config)
            {
                SwitchOn = false
            };
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the status properties read by IsEnabled trigger a recompute.
            string[] propNames = { "ConnectionState", "IsAcquisitionJobExecuting", "ThermostatOn" };
            if (propNames.Contains(e.PropertyName))
            {
                UpdateEnabledState();
            }
        }
        #endregion

        #region UITaskItem
        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Grayed;}
        }

        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }

        public override string Description
        {
            get
            {
                return DriverResources.String_Item_SwitchThermostatOffDescription;
            }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get
            {
                return DriverResources.String_Item_SwitchThermostatOffName;
            }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }

        #endregion
    }
}
