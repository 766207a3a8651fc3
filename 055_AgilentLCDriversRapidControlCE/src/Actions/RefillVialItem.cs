using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.CE.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinExplorerBar;
using EUIMode = Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EUIMode;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    /// <summary>
    /// Item representing the refill vial command.
    /// </summary>
    public class RefillVialItem : UIItemBase
    {
        #region Protected functions

        /// <summary>
        /// Availability rule shared with the empty vial item: every check must pass, and any
        /// failing one disables the item. Keep these checks in step with the property names handled
        /// in Status_PropertyChanged, or the item will not refresh when that state changes.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (null == CommandService)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) 
                return false;


            // CEStatusBO cast assumes the status object belongs to this instrument type; IsRunning
            // blocks the refill while another direct action is still executing.
            if (((CEStatusBO)StatusBO).Status.ActionExecutionInfo.IsRunning)
                return false;

            //Do not allow a vial refill if there is an acquisition running
            if (StatusBO.Status.IsAcquisitionJobExecuting)
                return false;

            return true;
        }

        #endregion

        #region Methods derived from base class


        /// <summary>
        /// May be called more than once. Handlers are removed from the old status object before
        /// base.Initialize replaces it, so a re-initialize does not leave two subscriptions or keep
        /// listening to a stale status.
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {

            //if we are already attached to a status object -- deattach from it.
            if (null != StatusBO)
            {
                StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);

                ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            // StatusBO only refers to the new status object after this call, so subscribing must
            // come after it.
            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the enabled state once up front, because the handlers below only react to later
            // changes.
            UpdateEnabledState();

            //we attach ourselves to the propertychanged event of the StatusBO.Status obejct so that we can
            //update the IsEnabled property when a status property changes that we are interested in.
            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);


        }

        /// <summary>
        /// Both the status object and its ActionExecutionInfo route here, so IsRunning comes from
        /// the second source and the other two names from the first.
        /// </summary>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            //handle the status property changes that indicate whether this item
            //should be available or not.
            if ((e.PropertyName == "IsRunning") || (e.PropertyName == "IsAcquisitionJobExecuting") || (e.PropertyName == "ConnectionState"))
                UpdateEnabledState();

        }

        /// <summary>
        /// Gets the user control corresponding to this item
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            // Fallback vial 3 is used when the status reports no replenish vial; otherwise the
            // dialog opens on the vial the status names.
            int vialNumber = 3;
            if (((CEStatus)StatusBO.Status).ReplenishVialSpecified)
                vialNumber = ((CEStatus)StatusBO.Status).ReplenishVial.VialNumber;
            return new RefillVialUI(vialNumber);
        }

        /// <summary>
        /// Returns whether the user control (RefillVialUI) can be closed.
        /// </summary>
        /// <returns>Returns true since the status updates in real time... no need for the user to cancel their input before closing.</returns>
        public override bool CanClose()
        {
            // Always closable; the dialog holds no pending state that must be confirmed first.
            return true;
        }


        #endregion

        #region Properties derived from base class

        /// <summary>
        /// Gets the text to be displayed as the caption for the item
        /// </summary>
        public override string Caption
        {
            get { return DriverResources.String_Item_RefillVialCaption; }
        }

        /// <summary>
        /// Gets the mode in which UI should be activated
        /// </summary>
        public override EUIMode Mode
        {
            get { return EUIMode.Inline; }
        }
        /// <summary>
        /// Gets the Description
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_RefillVialDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_RefillVialName; }
        }

        /// <summary>
        /// True so the host keeps this item's enabled state in sync with live status.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
        #endregion

    }
}
