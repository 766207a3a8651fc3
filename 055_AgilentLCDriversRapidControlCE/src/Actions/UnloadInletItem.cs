/*
 * Offers a one-shot item that sends an unload-inlet command straight to the module through the
 * command service. Initialize binds the item to a status object, builds the command from the
 * current configuration and hooks change events. Status_PropertyChanged then calls
 * UpdateEnabledState, so the item stays enabled only while the module is connected and idle and an
 * inlet vial is specified. Execute sends the command built in Initialize, so Initialize must run
 * before Execute.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.CE.Resources;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    public class UnloadInletItem : ActionItemBase
    {
        #region Fields

        /// <summary>
        /// Built in Initialize from the configuration and reused by every Execute; it stays null
        /// until Initialize has run.
        /// </summary>
        private CECommand_UnloadInlet m_Action;

        #endregion

        #region Overidden Methods

        /// <summary>
        /// Returns false at the first failed check, in order: base check, command service,
        /// connection, running action, inlet vial specified, acquisition job. Compared with the
        /// dialog items, the extra inlet-vial check keeps the item disabled when there is nothing
        /// to unload. The casts assume a CEStatusBO and throw InvalidCastException otherwise.
        /// </summary>
        protected override bool IsEnabled()
        {
            // Base check
            if (!base.IsEnabled())
            {
                return false;
            }

            // Command Service
            if (CommandService == null)
            {
                return false;
            }

            // Conenction
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
            {
                return false;
            }

            // Module is executing action 
            if (((CEStatusBO)StatusBO).Status.ActionExecutionInfo.IsRunning)
            {
                return false;
            }

            // Inlet vial not speicifed
            if (!((CEStatusBO)StatusBO).Status.InletVialSpecified)
            {
                return false;
            }

            // Module not ready for action 
            if (StatusBO.Status.IsAcquisitionJobExecuting)
            {
                return false;
            }

            return true;
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Unsubscribe from the previous statusBO property changed event
            if (StatusBO != null)
            {
                // Unhooks from the old status before base.Initialize replaces StatusBO. A fresh
                // delegate still matches the stored one because delegates compare by target and
                // method.
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
                ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the enabled state once from the new status, because the handlers added below
            // react only to later changes.
            UpdateEnabledState();

            // Rebuilt on every Initialize, so the command follows the configuration passed in; the
            // configuration must be a CEConfig, or the cast throws InvalidCastException.
            m_Action = new CECommand_UnloadInlet((CEConfig)this.ConfigBO.Config);

            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
        }

        

        #endregion

        #region Event handlers

        

        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsRunning":
                case "IsAcquisitionJobExecuting":
                case "ConnectionState":
                // Listed so that setting or clearing the inlet vial re-runs the matching check in
                // IsEnabled; the match is by name only, whatever the sender.
                case "InletVialSpecified":
                    UpdateEnabledState();
                    break;

                default:
                    break;
            }
        }

        

        #endregion
        
        #region Public

        /// <summary>
        /// Gets a value indicating the check state of the item.
        /// </summary>
        /// <value>Item check state.</value>
        public override EItemCheckState CheckState
        {
            // Always Indeterminate, since the item is a plain action and keeps no on/off state.
            get { return EItemCheckState.Indeterminate; }
        }

        /// <summary>
        /// Executes the requested action.
        /// </summary>
        public override void Execute()
        {
            // Execute itself checks neither m_Action nor CommandService. A caller needs Initialize
            // to have run and a command service to be present.
            CommandService.DoDirectControl(m_Action);
        }

        #endregion

        #region IDriverUIElement Members


        public override string Description
        {
            get { return DriverResources.String_Item_UnloadInletDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_UnloadInletName; }
        }

        /// <summary>
        /// Indicates if the item requires status update before initializing the execute action.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }

        #endregion
    }
}
