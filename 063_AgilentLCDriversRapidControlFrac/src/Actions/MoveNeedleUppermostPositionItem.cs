using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    /// <summary>
    /// Function to move uppermost position
    /// </summary>
    public class MoveNeedleUppermostPositionItem : ActionItemBase
    {
        private FractionCollectorCommand_MoveNeedleType m_command;

        /// <summary>
        /// Function to handle the Initialization
        /// </summary>
        /// <param name="configBO"></param>
        /// <param name="statusBO"></param>
        /// <param name="serviceProvider"></param>
        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            // Detaches the handler from the previous status object before base.Initialize replaces
            // it, so a repeated Initialize never leaves a second subscription on the old status.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Computes the enabled state once right away, because the handler below only reacts to
            // later changes.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += this.Status_PropertyChanged;

            // The command is built once per Initialize from the current configuration and reused
            // by every Execute, so a new configuration takes effect only after Initialize runs
            // again.
            m_command = new FractionCollectorCommand_MoveNeedleType((FractionCollectorConfig)ConfigBO.Config);
            m_command.NeedleDestination = NeedleDestinationEnum.UPPERMOST;
        }

        /// <summary>
        /// Function to handle the Enable state
        /// </summary>
        /// <returns></returns>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
            {
                return false;
            }

            // Without a command service Execute would have nothing to send the command to, so the
            // item stays disabled.
            if (CommandService == null)
            {
                return false;
            }

            // Device has to be connected
            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.CONNECTED)
            {
                return false;
            }

            // ACTIVE mode enables the move even while an acquisition job runs; PASSIVE mode always
            // disables it. Any other mode enables it only while no job is executing.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.ACTIVE:
                    return true;
                case ManualControlModeEnum.PASSIVE:
                    return false;

                default:
                    // Is there a acquisition job running ?
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        #region Private Methods

        /// <summary>
        /// Status_PropertyChange Event callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the two properties read by IsEnabled trigger a refresh; if IsEnabled starts
            // reading another status property, add its name here or the button state will go
            // stale.
            if (e.PropertyName == "ConnectionState" ||
                e.PropertyName == "IsAcquisitionJobExecuting")
            {
                UpdateEnabledState();
            }
        }

        #endregion //#region Private Methods


        #region ActionItemBase implementation

        /// <summary>
        /// And Check Style Item without background color -|Tag|-
        /// </summary>
        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.NONE; }
        }

        /// <summary>
        /// Function to handle the Execute action
        /// </summary>
        public override void Execute()
        {
            // Sends the prebuilt UPPERMOST move command; it relies on IsEnabled having blocked the
            // call while disconnected or without a command service.
            CommandService.DoDirectControl(m_command);
        }

        #endregion //#region ActionItemBase implementation

        #region IUIItem Members

        /// <summary>
        /// Returns Description of the control -|Tag|-
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_MoveNeedleUppermostPositionDescription; }
        }

        /// <summary>
        /// Returns false as not a Check Style Item -|Tag|-
        /// </summary>
        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        /// <summary>
        /// Returns Name of the control -|Tag|-
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_MoveNeedleUppermostPositionName; }
        }

        /// <summary>
        /// Returns true as status update required -|Tag|-
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }


        #endregion //#endregion IUIItem Members

    }
}
