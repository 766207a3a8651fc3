/*
 * Offers a menu action that switches the prep purge valve off by sending a command, built once in
 * Initialize, whose purge flag is false. Initialize removes the handler from both the previous
 * status object and its prep purge valve child, then attaches it to the new ones and sets the
 * enabled state once. Each matching property change reruns UpdateEnabledState, which consults
 * IsEnabled. The item is enabled only while the device is online, the valve status is reported and
 * not Off, and pump power is on; the manual control mode then decides. Execute passes the prepared
 * command to the command service.
 */
using System;
using Agilent.LCDrivers.RapidControl.Pump.IO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    /// <summary>
    /// Menu action that sends the prep purge off command, enabled only while a prep purge is
    /// reported as active.
    /// </summary>
    public class SwitchPrepPurgeValveActionOffItem : ActionItemBase
    {
        /// <summary>
        /// Prep purge command created in Initialize and reused by each Execute; it is null before
        /// Initialize.
        /// </summary>
        PumpCommand_CommandPrepPurgingOnOffType m_Action = null;

        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the listed property names rerun the enabled check; the handler is also attached
            // to the valve status child, so that child's PurgeStatus changes arrive here too.
            if (e.PropertyName == Constants.ConnectionState ||
                e.PropertyName == Constants.IsAcquisitionJobExecuting ||
                e.PropertyName == Constants.PurgeStatus ||
                e.PropertyName == "PrepPurgeValveSpecified"
                || e.PropertyName == Constants.PumpPower
                )
                UpdateEnabledState();
        }

        /// <summary>
        /// Checks if the item is locked
        /// </summary>
        /// <returns></returns>
        protected override bool IsEnabled()
        {
            // Guards return false at the first failed condition, so the item is enabled only when
            // every check passes.
            if (!base.IsEnabled())
                return false;
            if (this.CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.Online)
                return false;

            if (!((PumpStatus)StatusBO.Status).PrepPurgeValveStatusSpecified)
                return false;
            // Any valve status other than Off counts as a purge that can be switched off.
            if (((PumpStatus)StatusBO.Status).PrepPurgeValveStatus.PurgeStatus == PrepPurgeValveStatusEnum.Off)
                return false;

            // The item stays disabled unless the pump reports its power as On.
            if (((PumpStatus)StatusBO.Status).PumpPower != PumpPowerEnum.On)
                return false;

            // Never enables the item regardless of acquisition, Always disables it, and any other
            // mode enables it only while no acquisition job runs.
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
            {
                ((System.ComponentModel.INotifyPropertyChanged)StatusBO.Status).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
                ((PumpStatus)StatusBO.Status).PrepPurgeValveStatus.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }

            // Both old subscriptions are removed before this call, because afterwards StatusBO
            // refers to the new status object.
            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the enabled state from the current status, since the handlers react only to
            // later changes.
            UpdateEnabledState();

            ((System.ComponentModel.INotifyPropertyChanged)StatusBO.Status).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            ((PumpStatus)StatusBO.Status).PrepPurgeValveStatus.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            // The purge flag is set to false once here, so each Execute requests that the prep
            // purge be switched off.
            m_Action = new PumpCommand_CommandPrepPurgingOnOffType((PumpConfig)ConfigBO.Config);
            m_Action.PurgeOn = false;
        }

        /// <summary>
        /// Indicates the current check state of the item.
        /// </summary>
        public override EItemCheckState CheckState { get { return EItemCheckState.Undefined; } }

        /// <summary>
        /// Executes the StopPrepPurge command
        /// </summary>
        public override void Execute()
        {
            // Sends the prepared prep purge off command directly to the device.
            CommandService.DoDirectControl(m_Action);
        }

        /// <summary>
        /// <see cref="UIItemBase.Description"/>
        /// </summary>
        public override string Description
        {
            get { return Resources.DriverResources.String_Item_SwitchPrepPurgeOffDescription; }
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
        /// Allways update the status!
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            // Returning true has the host refresh this item's status on every update.
            get { return true; }
        }

        /// <summary>
        /// <see cref="UIItemBase.Name"/>
        /// </summary>
        public override string Name
        {
            get { return Resources.DriverResources.String_Item_SwitchPrepPurgeOffName; }
        }
    }
}
