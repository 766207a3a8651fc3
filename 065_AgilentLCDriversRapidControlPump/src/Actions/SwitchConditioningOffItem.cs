/*
 * Offers a menu action that ends mobile phase conditioning by sending a command, built once in
 * Initialize, whose on flag is false. Initialize connects the item to the status and config
 * objects, sets the enabled state once and subscribes to the status object's change notifications.
 * Changes to connection state, acquisition state or conditioning state rerun UpdateEnabledState,
 * which consults IsEnabled. The item is enabled only while the device is online and conditioning
 * is reported and running; the manual control mode then decides. Execute passes the prepared
 * command to the command service.
 */
using System;

using Agilent.LCDrivers.RapidControl.Pump.IO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    /// <summary>
    /// Starts the normal pressure after conditioning.
    /// </summary>
    public class SwitchConditioningOffItem : ActionItemBase
    {
        /// <summary>
        /// Conditioning command created in Initialize and reused by each Execute; it is null before
        /// Initialize.
        /// </summary>
        PumpCommand_ConditioningType m_Action = null;
        /// <summary>
        /// Checks if the item is locked
        /// </summary>
        /// <returns></returns>
        protected override bool IsEnabled()
        {
            // Guards return false at the first failed condition, so the item is enabled only when
            // all of them pass.
            if (!base.IsEnabled())
                return false;
            if (this.CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.Online)
                return false;

            // Requires the status info that the conditioning is really ON
            if (!((PumpStatus)(StatusBO.Status)).IsConditioningExecutingSpecified)
                return false;
            // Conditioning must be reported and actually running; otherwise there is nothing to
            // switch off.
            if (!((PumpStatus)(StatusBO.Status)).IsConditioningExecuting)
                return false;

            // Never enables the item regardless of acquisition, Always disables it, and any other
            // mode enables it only when no acquisition job runs.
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

            // The handler is removed from the old status object first, because after this call
            // StatusBO refers to the new one.
            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the enabled state from the current status right away, since the handler reacts
            // only to later changes.
            UpdateEnabledState();

            ((System.ComponentModel.INotifyPropertyChanged)StatusBO.Status).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            
            // The command is created with its on flag false, so every Execute asks the pump to
            // stop conditioning.
            m_Action = new PumpCommand_ConditioningType((PumpConfig)ConfigBO.Config);
            m_Action.ConditioningOn = false;
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-evaluates only for these three property names; other status changes leave the
            // enabled state as it is.
            if (e.PropertyName == Constants.ConnectionState ||
                e.PropertyName == Constants.IsAcquisitionJobExecuting ||
                e.PropertyName == Constants.IsConditioningExecuting)
                UpdateEnabledState();
        }

        /// <summary>
        /// Indicates the current check state of the item.
        /// </summary>
        public override EItemCheckState CheckState { get { return EItemCheckState.Undefined; } }

        /// <summary>
        /// Executes the ConditioningOff command
        /// </summary>
        public override void Execute()
        {
            // Sends the prepared conditioning-off command directly to the device.
            CommandService.DoDirectControl(m_Action);
        }

        /// <summary>
        /// <see cref="UIItemBase.Description"/>
        /// </summary>
        public override string Description
        {
            get { return Resources.DriverResources.String_Item_SwitchConditioningOffDescription; }
        }
        
        /// <summary>
        /// <see cref="UIItemBase.IsCheckStyleItem"/>
        /// </summary>
        public override bool IsCheckStyleItem
        {
            // A plain action, not a toggle; its check state is always Undefined.
            get{ return false; }
        }

        /// <summary>
        /// <see cref="UIItemBase.Name"/>
        /// </summary>
        public override string Name
        {
            get { return Resources.DriverResources.String_Item_SwitchConditioningOffName; }
        }

        /// <summary>
        /// Allways update the status!
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            // Returning true has the host refresh this item's status on every update.
            get { return true; }
        }
    }
}
