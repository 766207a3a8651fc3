using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using System.ComponentModel;
namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{

    /// <summary>
    /// Function to Reset Funnel Tray Volume
    /// </summary>
    public class ResetFunnelTrayVolumeItem : ActionItemBase
    {
        //--------------------------------------------------------------------------
        // Local variables
        //--------------------------------------------------------------------------
        #region Local Variables

        private FractionCollectorCommand_ResetFunnelTrayVolumeType m_command;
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
            // Unsubscribes from the old status object before base.Initialize replaces it, so a
            // repeated Initialize keeps a single subscription.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Computes the enabled state now, because the handler reacts only to later changes.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += this.Status_PropertyChanged;

            // The funnel tray reset command is built once per Initialize and reused by every
            // Execute.
            m_command = new FractionCollectorCommand_ResetFunnelTrayVolumeType((FractionCollectorConfig)ConfigBO.Config);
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

            if (CommandService == null)
            {
                return false;
            }

            // Device has to be connected
            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.CONNECTED)
            {
                return false;
            }

            // ACTIVE always allows the reset and PASSIVE never does; otherwise it is blocked only
            // while the job state is BUSY.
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

        /// <summary>
        /// Status_PropertyChange Event callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // These must match the properties read by IsEnabled, which here is AcquisitionJobState
            // rather than the executing flag.
            if (e.PropertyName == "ConnectionState" ||
                e.PropertyName == "AcquisitionJobState")
            {
                UpdateEnabledState();
            }
        }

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
            get { return DriverResources.String_Item_ResetFunnelTrayVolumeDescription; }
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
            get { return DriverResources.String_Item_ResetFunnelTrayVolumeName; }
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
