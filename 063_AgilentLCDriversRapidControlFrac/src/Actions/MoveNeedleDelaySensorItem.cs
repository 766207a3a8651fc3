/*
 * A control-panel action that sends a direct-control command to move the fraction collector needle
 * to the delay sensor. Initialize binds the item to the config and status objects and builds the
 * command once; Execute only forwards that prebuilt command to the command service. The item's
 * enabled state is recomputed whenever the status object reports a change in connection state or
 * acquisition-job state. Name and description switch to microscale texts when the configured
 * device reports microscale support.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using System.Timers;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.FractionCollector.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    /// <summary>
    /// Function to Delay Sensor
    /// </summary>
    public class MoveNeedleDelaySensorItem : ActionItemBase
    {
         /// <summary>
         /// Built in Initialize with its destination fixed to the delay sensor and reused by every
         /// Execute; it stays null until Initialize has run.
         /// </summary>
         private FractionCollectorCommand_MoveNeedleType m_command;

        /// <summary>
        /// Function to handle the Initialization
        /// </summary>
        /// <param name="configBO"></param>
        /// <param name="statusBO"></param>
        /// <param name="serviceProvider"></param>
        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            // On a repeated Initialize, this detaches the handler from the previous status object
            // before the base call replaces it, so the handler is never attached twice. On the
            // first call StatusBO is null and nothing is removed.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            UpdateEnabledState();
            // Subscribing after the base call attaches the handler to the status object that was
            // just passed in.
            StatusBO.Status.PropertyChanged += this.Status_PropertyChanged;

            // The cast throws InvalidCastException if the config is not a FractionCollectorConfig.
            m_command = new FractionCollectorCommand_MoveNeedleType((FractionCollectorConfig)ConfigBO.Config);
            m_command.NeedleDestination = NeedleDestinationEnum.DELAY_SENSOR;
        }

        /// <summary>
        /// Function to handle the Enable state
        /// </summary>
        /// <returns></returns>
        protected override bool IsEnabled()
        {
            // Every check must pass; the first failing check returns false.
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

            // An explicit manual control mode overrides the acquisition check. For example, a
            // connected device with a running job is enabled in ACTIVE, disabled in PASSIVE, and
            // disabled for any other mode value.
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
            // Only these two properties feed the status checks in IsEnabled, so other changes are
            // ignored. The names are compared as string literals and must match the status
            // property names exactly.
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
            // Sends the same command instance on each call; the needle destination set in
            // Initialize is not changed here.
            CommandService.DoDirectControl(m_command);
        }

        #endregion //#region ActionItemBase implementation

        #region IUIItem Members

        /// <summary>
        /// Returns Description of the control -|Tag|-
        /// </summary>
        public override string Description
        {
            get 
            {
                FractionCollectorConfig theConfig = (FractionCollectorConfig)ConfigBO.Config;
                // Uses the same capability test as Name, so the caption and the description always
                // pick the same variant.
                if (theConfig.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
                {
                    return DriverResources.String_Item_MoveNeedleDelaySensorDescriptionMicroScale;
                }
                else
                {
                    return DriverResources.String_Item_MoveNeedleDelaySensorDescription;
                }
            }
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
            get
            {
                FractionCollectorConfig theConfig = (FractionCollectorConfig)ConfigBO.Config;
                if (theConfig.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
                {
                    return DriverResources.String_Item_MoveNeedleDelaySensorNameMicroScale;
                }
                else
                {
                    return DriverResources.String_Item_MoveNeedleDelaySensorName;
                }
            }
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
