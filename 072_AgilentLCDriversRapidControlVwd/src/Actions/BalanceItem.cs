/*
 * Offers a one-shot autozero command whose enabled state follows device status. Initialize
 * attaches to the status object, evaluates the enabled state once, and builds the command from the
 * current configuration. After that, changes to connection state or acquisition state cause
 * IsEnabled to be re-evaluated. Execute passes the same command object to the command service each
 * time, so Initialize must run before Execute.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Vwd.Actions
{
    /// <summary>
    /// Balances the detector (autozero); a plain command, not a toggle.
    /// </summary>
    public class BalanceItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionItemBase
    {
        /// <summary>
        /// Null until Initialize runs; it is built once per Initialize from the configuration held
        /// at that moment.
        /// </summary>
        private Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_BalanceType m_Action;

        protected override bool IsEnabled()
        {
            // The checks run in order and stop at the first failure, so the mode switch is only
            // reached when a command service exists and the device is connected.
            if (!base.IsEnabled())
                return false;

            if (CommandService == null)
                return false;

            // Any connection state other than connected disables the item.
            if (StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.DeviceConnectionState_Connect)
                return false;

            // Same mode rules as the lamp switches: the default branch blocks balancing during an
            // acquisition job.
            switch (ManualControlMode)
            {
                // Allowed enables balancing even while an acquisition job is executing.
                case ManualControlModeEnum.ManualControlMode_Allowed:
                    {
                        return true;
                    }

                case ManualControlModeEnum.ManualControlMode_NotAllowed:
                    {
                        return false;
                    }

                default:
                    {
                        return !StatusBO.Status.IsAcquisitionJobExecuting;
                    }
            }
        }

        /// <summary>
        /// Unsubscribes first so repeated initialisation never adds a second handler.
        /// </summary>
        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // On the first call StatusBO is still null, so there is nothing to remove; later calls
            // remove the handler from the current status object before base.Initialize is given
            // the new one.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);

            // Evaluated now so that the item shows the right state before any change event
            // arrives.
            UpdateEnabledState();
            // Subscribed after base.Initialize so that the handler lands on the status object that
            // was just supplied.
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            // Assumes that the configuration is a VwdConfig; any other configuration type throws
            // InvalidCastException.
            m_Action = new Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_BalanceType((VwdConfig)ConfigBO.Config);
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these two properties feed the status checks in IsEnabled; other property
            // changes leave the enabled state as it is.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting")
            {
                UpdateEnabledState();
            }
        }

        public override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EItemCheckState CheckState
        {
            get
            {
                // Always Unchecked, because balancing has no on or off state to reflect.
                return Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EItemCheckState.Unchecked;
            }
        }

        public override void Execute()
        {
            // Reuses the command instance that was built in Initialize; nothing here is rebuilt
            // from the current configuration.
            CommandService.DoDirectControl(m_Action);
        }

        public override string Description
        {
            get
            {
                return Resources.DriverResources.String_Item_BalanceDescription;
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
                return Resources.DriverResources.String_Item_BalanceName;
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
