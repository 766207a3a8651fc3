using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    /// <summary>
    /// Function to Transport the needle
    /// </summary>
    public class MoveNeedleTransportPositionItem : ActionItemBase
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
            // Unsubscribes from the old status object before base.Initialize replaces it, which
            // prevents duplicate handlers when Initialize is called again.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Sets the initial enabled state; later updates come only from the status handler.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += this.Status_PropertyChanged;

            // The TRANSPORT command is built once here and reused by every Execute, so it reflects
            // the configuration seen at Initialize.
            m_command = new FractionCollectorCommand_MoveNeedleType((FractionCollectorConfig)ConfigBO.Config);
            m_command.NeedleDestination = NeedleDestinationEnum.TRANSPORT;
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

            // Without a command service Execute cannot dispatch, so the item is disabled.
            if (CommandService == null)
            {
                return false;
            }

            // Device has to be connected
            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.CONNECTED)
            {
                return false;
            }

            // ACTIVE ignores running jobs and PASSIVE always disables; the default case enables
            // the move only when no acquisition job is executing.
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
            // Refreshes only on the two properties used by IsEnabled; add any new property the
            // enable rule reads.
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
            CommandService.DoDirectControl(m_command);
        }

        #endregion //#region ActionItemBase implementation

        #region IUIItem Members

        /// <summary>
        /// Returns Description of the control -|Tag|-
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_MoveNeedleTransportPositionDescription; }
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
            get { return DriverResources.String_Item_MoveNeedleTransportPositionName; }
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
