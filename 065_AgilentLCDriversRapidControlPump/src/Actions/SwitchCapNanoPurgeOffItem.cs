/*
 * Offers a menu action that switches an active cap/nano purge off by sending a command, built once
 * in Initialize, whose on flag is cleared. Initialize connects the item to the status and config
 * objects and subscribes the same handler to the status object and to its purge-status child. Each
 * relevant property change then reruns UpdateEnabledState, which consults IsEnabled. IsEnabled
 * requires these in order: device online, purge reported and not Off, fast composition change
 * reported and not running, and pump power on; the manual control mode then decides. Execute
 * passes the prepared command to the command service.
 */
using System;

using Agilent.LCDrivers.RapidControl.Pump.IO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    /// <summary>
    /// Starts the normal pressure after purging.
    /// </summary>
    public class SwitchCapNanoPurgeOffItem : ActionItemBase
    {
        /// <summary>
        /// Purge command created in Initialize and reused by each Execute; it is null until
        /// Initialize runs.
        /// </summary>
        PumpCommand_CapNanoPurgeType m_Action = null;

        /// <summary>
        /// Checks if the item is locked
        /// </summary>
        /// <returns></returns>
        protected override bool IsEnabled()
        {
            // Guards return false at the first failed condition, so every check must pass for the
            // item to be enabled.
            if (!base.IsEnabled())
                return false;
            if (this.CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.Online)
                return false;

            // Requires the status info that the purge is really ON
            if (!((PumpStatus)StatusBO.Status).CapNanoPurgeStatusSpecified)
                return false;
            // Any purge status other than Off counts as a purge in progress that can be stopped.
            if (((PumpStatus)StatusBO.Status).CapNanoPurgeStatus.PurgeStatus == CapNanoPurgeStatusEnum.Off)
                return false;

            // The item is disabled while fast composition change is running and also while that
            // state has not been reported yet.
            if (!((PumpStatus)StatusBO.Status).FastCompositionChangeExecutingSpecified)
                return false;
            if (((PumpStatus)StatusBO.Status).FastCompositionChangeExecuting)
                return false;

            if (((PumpStatus)StatusBO.Status).PumpPower != PumpPowerEnum.On)
                return false;

            // Never enables the item regardless of acquisition, Always disables it, and any other
            // mode enables it only while no acquisition job is executing.
            switch (ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.Never:
                    return true;

                case RCDriverBase.ManualControlModeEnum.Always:
                    return false;

                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        /// <summary>
        /// <see cref="UIItemBase.Initialize"/>
        /// </summary>
        /// <param name="configBO"><see cref="UIItemBase.Initialize"/></param>
        /// <param name="statusBO"><see cref="UIItemBase.Initialize"/></param>
        /// <param name="serviceProvider"><see cref="UIItemBase.Initialize"/></param>
        public override void Initialize(
                                        LCBaseBO.IGenericLCConfigBO configBO,
                                        LCBaseBO.IGenericLCStatusBO statusBO,
                                        IServiceProvider serviceProvider)
        {
            // Deregister from state change handler
            if (StatusBO != null)
                ((System.ComponentModel.INotifyPropertyChanged)StatusBO.Status).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            // The handler is removed from the old status object before base.Initialize, because
            // afterwards StatusBO points at the new one.
            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the enabled state from the current status straight away, since the handlers
            // fire only on later changes.
            UpdateEnabledState();

            ((System.ComponentModel.INotifyPropertyChanged)StatusBO.Status).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            ((PumpStatus)StatusBO.Status).CapNanoPurgeStatus.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            // The on flag is set to false once here, so each Execute asks the pump to turn the
            // cap/nano purge off.
            m_Action = new PumpCommand_CapNanoPurgeType((PumpConfig)ConfigBO.Config);
            m_Action.CapNanoPurgeOn = false;
        }

        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-evaluates only for properties that IsEnabled reads; because the handler is also
            // attached to the purge-status child, its PurgeStatus changes arrive here too.
            if (e.PropertyName == Constants.ConnectionState ||
                e.PropertyName == Constants.IsAcquisitionJobExecuting ||
                e.PropertyName == Constants.PurgeStatus ||
                e.PropertyName == Constants.CapNanoPurgeStatusSpecified ||
                e.PropertyName == Constants.FastCompositionChangeExecutingSpecified ||
                e.PropertyName == Constants.FastCompositionChangeExecuting ||
                e.PropertyName == Constants.PumpPower
                )
                UpdateEnabledState();
        }

        /// <summary>
        /// Indicates the current check state of the item.
        /// </summary>
        public override EItemCheckState CheckState { get { return EItemCheckState.Undefined; } }

        /// <summary>
        /// Executes the StopPurge command
        /// </summary>
        public override void Execute()
        {
            // Sends the prepared purge-off command directly to the device.
            CommandService.DoDirectControl(m_Action);
        }

        /// <summary>
        /// <see cref="UIItemBase.Description"/>
        /// </summary>
        public override string Description
        {
            get { return Resources.DriverResources.String_Item_SwitchCapNanoPurgeOffDescription; }
        }

        /// <summary>
        /// <see cref="UIItemBase.IsCheckStyleItem"/>
        /// </summary>
        public override bool IsCheckStyleItem
        {
            // A plain action, not a toggle; its check state is always Undefined.
            get { return false; }
        }

        /// <summary>
        /// <see cref="UIItemBase.Name"/>
        /// </summary>
        public override string Name
        {
            get { return Resources.DriverResources.String_Item_SwitchCapNanoPurgeOffName; }
        }

        /// <summary>
        /// Allways update the status!
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            // Returning true makes the host refresh this item's status on every update.
            get { return true; }
        }
    }
}
