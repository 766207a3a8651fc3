using System;
using System.ComponentModel;

using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;

namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
{
    /// <summary>
    /// Provides the pump execution dialog and decides when it may be opened from the pump status.
    /// </summary>
    public class PumpExecuteCommandlUIItem : ControlUIBaseItem
    {
        #region ControlUIBaseItem

        /// <summary>
        /// Initializes the specified config BO.
        /// </summary>
        /// <param name="configBO">The config BO.</param>
        /// <param name="statusBO">The status BO.</param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            // Pump and lock state raise their own events, so all three objects are subscribed to
            // catch ConnectionState, PumpSpecified, State, AutoInitialize and LockState.
            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(this.Status_PropertyChanged);
            ((FlexCubeStatus)(object)StatusBO.Status).Pump.PropertyChanged += new PropertyChangedEventHandler(this.Status_PropertyChanged);
            ((FlexCubeStatus)(object)StatusBO.Status).Pump.LockState.PropertyChanged += new PropertyChangedEventHandler(this.Status_PropertyChanged);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is status update required.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is status update required; otherwise, <c>false</c>.
        /// </value>
        public override bool IsStatusUpdateRequired
        {
            // Always true, so the item is always kept informed of status changes.
            get { return true; }
        }

        #endregion



        #region GetUI

        /// <summary>
        /// Gets the control of the Action UI. The Action UI control will be shown in the DA content region
        /// when the UIHandlers action catalog refer to this action item
        /// </summary>
        protected override RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            return new PumpExecuteCommandUI();
        }

        #endregion
        #region Status handling

        /// <summary>
        /// Determines whether this instance is enabled.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is enabled; otherwise, <c>false</c>.
        /// </returns>
        protected override bool IsEnabled()
        {
            // First the driver might forbid execution
            if (base.IsEnabled() == false) return base.IsEnabled();

            // The status is assumed to be a FlexCubeStatus; any other type leads to a null
            // dereference below.
            var status = this.StatusBO.Status as FlexCubeStatus;

            if (status.ConnectionState != DeviceConnectionStates.Connected) return false;

            // LC1120 doesn't provide pump status (PumpSpecified)
            if (status.PumpSpecified == false) return false;

            // Pump must be locked
            if (status.Pump.LockState.LockState == FlexCubeStatusLockStateEnum.Unlocked) return false;

            // 2007-05-08:
            // So, the overall operative conditions of the equipment (in question) can be summarized to:
            // pmpAutoInitilization = True ==> the instrument is activated via G1329, when G1329 sends the start command to
            //                                  the instrument, the instrument verifies the condition of the pmpStatus attribute
            //                                  having one of the following values:
            //                                  ** pmpStatus = "ON"   --> execute command
            //                                  ** pmpStatus = "OFF"  --> execute command
            //                                  ** pmpStatus = ""     --> post an error to the ChemStation

            //                 pmpAutoInitilization = False ==> the instrument is activated without the involvement of G1329,
            //                                   e.g. ChemStation request to turn the pump ON, now the instrument verifies the
            //                                   condition of the pmpStatus attribute having one of the following values:
            //                                  ** pmpStatus = "ON"   --> report back message to the ChemStation indicating 
            //                                                            the instrument is not ready for operation   
            //                                  ** pmpStatus = "OFF"  --> execute command
            //                                  ** pmpStatus = ""     --> post an error to the ChemStation

            // Modified acc to above (2007-05-08)
            bool execOK = (status.Pump.State == FlexCubeStatusPumpStateEnum.Off);
            // Off is always accepted. On is accepted only when AutoInitialize is set. Any other
            // state, such as an unknown one, keeps execOK false.
            if (execOK == false)
            {
                if (status.Pump.AutoInitialize == true)
                {
                    // then "ON" is still OK
                    execOK = (status.Pump.State == FlexCubeStatusPumpStateEnum.On);
                }
            }

            // Example: State On with AutoInitialize false returns false, while State On with
            // AutoInitialize true returns true.
            return execOK;
        }
        #endregion
        #region Event handling
        /// <summary>
        /// Handles the PropertyChanged event of the Status control.
        /// This event occurs when a new status is retrieved.
        /// Depending on the modified parameter a new action has to be started.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance.</param>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only properties read by IsEnabled trigger a refresh. All other names are ignored, so
            // a new condition in IsEnabled also needs its name added here.
            switch (e.PropertyName)
            {
                case "ConnectionState":
                case "PumpSpecified":
                case "LockState":
                case "AutoInitialize":
                    this.UpdateEnabledState();
                    break;

                case "State":
                    this.UpdateEnabledState();
                    break;

                default:
                    break;
            }
        }
        #endregion
        #region Text's
        /// <summary>
        /// Gets the caption of the action.
        /// </summary>
        public override string Caption
        {
            get { return DriverResources.String_ExecutePumpCommandCaption; }
        }

        /// <summary>
        /// Gets the description of the action.
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_ExecutePumpCommandDescription; }
        }

        /// <summary>
        /// Gets the Name of the action.
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_ExecutePumpCommandName; }
        }
        #endregion
    }
}
