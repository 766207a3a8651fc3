/*
 * Offers a dialog-style item that opens SetInletVialUI preset to the module's current inlet vial,
 * and is enabled only while the module is connected and idle. Initialize binds the item to a
 * status object and hooks its change events, and Status_PropertyChanged calls UpdateEnabledState
 * whenever one of the watched flags changes. GetControl reads the shared status each time the
 * dialog is built, so the preset follows the latest reported inlet vial.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.CE.Resources;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    public class SetInletItem : UIItemBase
    {
        #region Overidden Methods

        /// <summary>
        /// Checks run in order and the first failure returns false, so true means all of these
        /// hold: the base check passed, a command service exists, the device is connected, no
        /// action is running and no acquisition job is executing. The casts assume a CEStatusBO;
        /// any other type throws InvalidCastException.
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
                // A newly created delegate removes the earlier one because delegates compare equal
                // by target and method. Detaching before base.Initialize replaces StatusBO stops
                // the old status from calling into this item and from keeping it alive.
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
                ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the enabled state once from the new status, because the handlers attached below
            // react only to later changes.
            UpdateEnabledState();
            
            // IsEnabled reads IsRunning from ActionExecutionInfo and the other flags from Status,
            // so both objects feed this one handler.
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
        }

        #endregion

        #region Event handlers

        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Matches on the property name alone, not the sender, so any of these names from
            // either object triggers a re-check; every other change is ignored.
            switch (e.PropertyName)
            {
                case "IsRunning":
                case "IsAcquisitionJobExecuting":
                case "ConnectionState":
                    UpdateEnabledState();
                    break;

                default:
                    break;
            }
        }
        

        #endregion

        #region UIItemBase methods

        protected override ActionUIBase GetControl()
        {
            // Starts at vial 1 when no inlet vial is reported. For example, with
            // InletVialSpecified true and InletVial.VialNumber 12, the dialog opens preset to 12.
            int vialNumber = 1;

            if (((CEStatus)StatusBO.Status).InletVialSpecified)
            {
                vialNumber = ((CEStatus)StatusBO.Status).InletVial.VialNumber;
            }

            return new SetInletVialUI(vialNumber);
         }

        public override bool CanClose()
        {
            // There is no busy state to block closing ui
            return true;
        }

        public override string Caption
        {
            get { return DriverResources.String_Item_SetInletCaption; }
        }

        public override EUIMode Mode
        {
            get { return EUIMode.Dialog; }
        }

        #endregion

        #region IDriverUIElement Members



        public override string Description
        {
            get { return DriverResources.String_Item_SetInletDescription; }
        }


        public override bool IsCheckStyleItem
        {
            get { return false; }
        }


        public override string Name
        {
            get { return DriverResources.String_Item_SetInletName; }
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
