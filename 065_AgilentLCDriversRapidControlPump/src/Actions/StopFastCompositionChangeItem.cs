/*
 * Offers a menu action that ends a running fast composition change by sending the pump a command
 * whose on flag is cleared. Initialize connects the item to the status and config objects, builds
 * that command once and subscribes to change notifications. Each relevant notification reruns
 * UpdateEnabledState, which asks IsEnabled for the answer. IsEnabled is a chain of guards, and all
 * of them must pass: device online, fast composition change reported and running, cap/nano purge
 * reported and off, linked sampler specified, operation mode active and pump power on; the manual
 * control mode then decides the rest. Execute passes the prepared command to the command service.
 */
using System;

using Agilent.LCDrivers.RapidControl.Pump.IO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    /// <summary>
    /// Starts the normal pressure after fast composition change.
    /// </summary>
    public class StopFastCompositionChangeItem : ActionItemBase
    {
        /// <summary>
        /// Command built in Initialize and reused by every Execute; it stays null until Initialize
        /// has run, so Initialize must come first.
        /// </summary>
        PumpCommand_FastCompositionChangeType m_Action = null;

        /// <summary>
        /// Checks if the item is locked
        /// </summary>
        /// <returns></returns>
        protected override bool IsEnabled()
        {
            // Each guard returns false at the first condition that fails, so the item is enabled
            // only when every check below passes in order.
            if (!base.IsEnabled())
                return false;
            // Without a command service Execute has nowhere to send the command, so the item stays
            // disabled.
            if (this.CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.Online)
                return false;

            // Requires the status info that the fast composition change is really being executed
            if (!((PumpStatus)StatusBO.Status).FastCompositionChangeExecutingSpecified)
                return false;

            // The Specified flag is tested first because the executing value means something only
            // after the status has reported it.
            if (!((PumpStatus)StatusBO.Status).FastCompositionChangeExecuting)
                return false;

            if (!((PumpStatus)StatusBO.Status).CapNanoPurgeStatusSpecified)
                return false;
            // Stopping is offered only while no cap/nano purge is active; any purge status other
            // than Off disables the item.
            if (((PumpStatus)StatusBO.Status).CapNanoPurgeStatus.PurgeStatus != CapNanoPurgeStatusEnum.Off)
                return false;

            // QI007338: Disable the item if not linked with sampler
            if (!((PumpConfig)ConfigBO.Config).LinkedSamplerSpecified)
                return false;

            // Operation mode must be active
            if (((PumpStatus)StatusBO.Status).OperationMode != StatusOperationModeEnum.Active)
                return false;

            // The item also stays disabled unless the pump reports its power as On.
            if (((PumpStatus)StatusBO.Status).PumpPower != PumpPowerEnum.On)
                return false;

            // The manual control mode gives the final answer: Never enables the item even during
            // acquisition, Always disables it, and any other mode enables it only when no
            // acquisition job runs. Example: a mode that is neither Never nor Always, with a job
            // executing, returns false.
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

            // The old status object is unhooked before this call because afterwards StatusBO
            // refers to the newly passed status object.
            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the enabled state once from the current status, because the handlers react only
            // to later changes.
            UpdateEnabledState();

            ((System.ComponentModel.INotifyPropertyChanged)StatusBO.Status).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            ((PumpStatus)StatusBO.Status).CapNanoPurgeStatus.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            // QI007338: Disable the item if not linked with sampler
            ((PumpConfig)ConfigBO.Config).LinkedSampler.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(LinkedSampler_PropertyChanged);

            // The command is created from the pump config with its on flag false, so every Execute
            // requests that fast composition change be switched off.
            m_Action = new PumpCommand_FastCompositionChangeType((PumpConfig)ConfigBO.Config);
            m_Action.FastCompositionChangeOn = false;
        }

        /// <summary>
        /// Any property change on the linked sampler object re-evaluates the enabled state,
        /// whatever the property name.
        /// </summary>
        void LinkedSampler_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateEnabledState();
        }

        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only property names that feed IsEnabled trigger a re-evaluation. The handler is
            // attached to both the status object and its cap/nano purge child, so a PurgeStatus
            // change from the child also arrives here.
            if (e.PropertyName == Constants.ConnectionState ||
                e.PropertyName == Constants.IsAcquisitionJobExecuting ||
                e.PropertyName == Constants.FastCompositionChangeExecutingSpecified ||
                e.PropertyName == Constants.FastCompositionChangeExecuting ||
                e.PropertyName == Constants.CapNanoPurgeStatusSpecified ||
                e.PropertyName == Constants.PurgeStatus ||
                e.PropertyName == Constants.OperationMode ||
                e.PropertyName == Constants.PumpPower
                )
                UpdateEnabledState();
        }

        /// <summary>
        /// Indicates the current check state of the item.
        /// </summary>
        public override EItemCheckState CheckState { get { return EItemCheckState.Undefined; } }

        /// <summary>
        /// Executes the fast composition change stop command.
        /// </summary>
        public override void Execute()
        {
            // Sends the command prepared in Initialize straight to the device through the command
            // service.
            CommandService.DoDirectControl(m_Action);
        }

        /// <summary>
        /// <see cref="UIItemBase.Description"/>
        /// </summary>
        public override string Description
        {
            get { return Resources.DriverResources.String_Item_StopFastCompositionChangeDescription; }
        }

        /// <summary>
        /// <see cref="UIItemBase.IsCheckStyleItem"/>
        /// </summary>
        public override bool IsCheckStyleItem
        {
            // A plain action without a checked or unchecked state, which matches the Undefined
            // check state above.
            get { return false; }
        }

        /// <summary>
        /// <see cref="UIItemBase.Name"/>
        /// </summary>
        public override string Name
        {
            get { return Resources.DriverResources.String_Item_StopFastCompositionChangeName; }
        }

        /// <summary>
        /// Allways update the status!
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            // Returning true asks the host to refresh this item's status on every update pass.
            get { return true; }
        }
    }
}
