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
    /// Item representing the empty vial action.
    /// </summary>
    public class EmptyVialActionItem : UIItemBase
    {
        #region Protected functions

        /// <summary>
        /// Same gate as the refill item: connected, no direct action running and no acquisition
        /// executing. Keep it in step with the names that Status_PropertyChanged watches.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (null == CommandService)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) 
                return false;


            // Cast assumes the status object is a CEStatusBO. IsRunning comes from
            // ActionExecutionInfo, which Initialize also subscribes to.
            if (((CEStatusBO)StatusBO).Status.ActionExecutionInfo.IsRunning)
                return false;

            //Do not allow emptying a vial if there is an acquisition running
            if (StatusBO.Status.IsAcquisitionJobExecuting)
                return false;

            return true;
        }
        #endregion

        #region Methods derived from base class


        /// <summary>
        /// Unsubscribes from the previous status object before base.Initialize swaps it in, so
        /// repeated initialization does not stack handlers or keep the old object alive.
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {

            //if we are already attached to a status object -- deattach from it.
            if (null != StatusBO)
            {
                StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);

                ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            // Initial evaluation of the enabled state; the handlers attached next only cover later
            // changes.
            UpdateEnabledState();

            //we attach ourselves to the propertychanged event of the StatusBO.Status obejct so that we can
            //update the IsEnabled property when a status property changes that we are interested in.
            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
        }

        /// <summary>
        /// Only these three property names affect availability; other status changes are ignored to
        /// avoid needless refreshes.
        /// </summary>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            //handle the status property changes that indicate whether this item
            //should be available or not.
            if ((e.PropertyName == "IsRunning") || (e.PropertyName == "IsAcquisitionJobExecuting") || (e.PropertyName == "ConnectionState"))
                UpdateEnabledState();

        }

        /// <summary>
        /// Gets UI control corresponding to this item
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            // Vial 3 is used only when no replenish vial is specified in the status; otherwise the
            // reported vial is preselected.
            int vialNumber = 3;
            if (((CEStatus)StatusBO.Status).ReplenishVialSpecified)
                vialNumber = ((CEStatus)StatusBO.Status).ReplenishVial.VialNumber;
            return new EmptyVialUI(vialNumber);
        }

        /// <summary>
        /// Returns whether the user control (EmptyVialUI) can be closed.
        /// </summary>
        /// <returns>Returns true since the status updates in real time... no need for the user to cancel their input before closing.</returns>
        public override bool CanClose()
        {
            // Always closable, since nothing the user enters needs cancelling first.
            return true;
        }


        #endregion

        #region Properties derived from base class

        /// <summary>
        /// Gets the text to be displayed as the caption for the item
        /// </summary>
        public override string Caption
        {
            get { return DriverResources.String_Item_EmptyVialCaption; }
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
            get { return DriverResources.String_Item_EmptyVialDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_EmptyVialName; }
        }

        /// <summary>
        /// True so this item's availability follows live status updates.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
        #endregion

    }
}
