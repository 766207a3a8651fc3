using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    /// <summary>
    /// Function to move the needle to Home position
    /// </summary>
    public class MoveNeedleHomeItem : ActionItemBase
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
            // Detaches from the previous status object before base.Initialize replaces it, so
            // re-initialising does not double the subscription.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Sets the enabled state now, because the handler only fires on later changes.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += this.Status_PropertyChanged;

            // The HOME command is created once per Initialize and reused on every Execute.
            m_command = new FractionCollectorCommand_MoveNeedleType((FractionCollectorConfig)ConfigBO.Config);
            m_command.NeedleDestination = NeedleDestinationEnum.HOME;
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

            // Execute dispatches through the command service, so the item is disabled while it is
            // absent.
            if (CommandService == null)
            {
                return false;
            }

            // Device has to be connected
            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.CONNECTED)
            {
                return false;
            }

            // ACTIVE enables the move regardless of jobs and PASSIVE disables it; other modes
            // allow it only while no acquisition job is executing.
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
            // Must list every status property that IsEnabled reads, or the enabled state will lag
            // behind the device.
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
            get { return DriverResources.String_Item_MoveNeedleHomeDescription; }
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
            get { return DriverResources.String_Item_MoveNeedleHomeName; }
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
