using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using System.ComponentModel;
namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    /// <summary>
    /// Function to reset fraction volume
    /// </summary>
    public class ResetFractionVolumeItem : ActionItemBase
    {
        //--------------------------------------------------------------------------
        // Local variables
        //--------------------------------------------------------------------------
        #region Local Variables

        private FractionCollectorCommand_ResetFractionVolumeType m_command;
        #endregion

        #region ActionItemBase implementation

        /// <summary>
        /// Function to handle the Initialization
        /// </summary>
        /// <param name="configBO"></param>
        /// <param name="statusBO"></param>
        /// <param name="serviceProvider"></param>
        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            // Unsubscribes from the old status object before base.Initialize replaces it, avoiding
            // duplicate handlers on re-initialisation.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Sets the initial enabled state before any status change arrives.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += this.Status_PropertyChanged;

            // The reset command is built once from the configuration here and reused by every
            // Execute.
            m_command = new FractionCollectorCommand_ResetFractionVolumeType((FractionCollectorConfig)ConfigBO.Config);
        }

        /// <summary>
        /// Function to handle the Enable State
        /// </summary>
        /// <returns></returns>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
            {
                return false;
            }

            // Execute sends the reset through the command service, so the item is disabled without
            // it.
            if (CommandService == null)
            {
                return false;
            }

            // Device has to be connected
            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.CONNECTED)
            {
                return false;
            }

            // Unlike the needle moves, the default case checks AcquisitionJobState for BUSY
            // instead of IsAcquisitionJobExecuting; any job state other than BUSY allows the
            // reset.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.ACTIVE:
                    return true;
                case ManualControlModeEnum.PASSIVE:
                    return false;
                default:
                    // Acquisition conditions
                    return (StatusBO.Status.AcquisitionJobState != LCBaseBO.AcquisitionJobStateEnum.BUSY);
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
            // Watches AcquisitionJobState rather than IsAcquisitionJobExecuting, matching the
            // property read in IsEnabled.
            if (e.PropertyName == "ConnectionState" ||
                e.PropertyName == "AcquisitionJobState")
            {
                UpdateEnabledState();
            }
        }

        #endregion //#region Private Methods

        /// <summary>
        /// Command Check Style Item without background color -|Tag|-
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
            get { return DriverResources.String_Item_ResetFractionVolumeDescription; }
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
            get { return DriverResources.String_Item_ResetFractionVolumeName; }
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
