using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.CE.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    /// <summary>
    /// Item representing the unload replenish action.
    /// </summary>
    public class UnloadReplenishItem : ActionItemBase
    {
        private CECommand_UnloadReplenish m_Action;

        #region Protected functions

        /// <summary>
        /// Unlike refill and empty, unload also needs a replenish vial to be specified in the
        /// status, because there is nothing to unload otherwise.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (null == CommandService)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) 
                return false;


            if (((CEStatusBO)StatusBO).Status.ActionExecutionInfo.IsRunning)
                return false;

            if(((CEStatusBO)StatusBO).Status.ReplenishVialSpecified == false)
                return false;

            //Do not allow an unload if there is an acquisition running
            if (StatusBO.Status.IsAcquisitionJobExecuting)
                return false;

            return true;
        }
        #endregion

        #region Methods derived from base class


        /// <summary>
        /// Detaches from the old status object before base.Initialize replaces it, so
        /// re-initialization does not duplicate handlers.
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

            UpdateEnabledState();

            // The command is built once per Initialize from the current config and reused by every
            // Execute. It must exist before Execute is reachable.
            m_Action = new CECommand_UnloadReplenish((CEConfig)ConfigBO.Config);
            
            //we attach ourselves to the propertychanged event of the StatusBO.Status obejct so that we can
            //update the IsEnabled property when a status property changes that we are interested in.
            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            ((CEStatus)StatusBO.Status).ActionExecutionInfo.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
        }

        /// <summary>
        /// ReplenishVialSpecified is watched in addition to the usual three names, since IsEnabled
        /// depends on it.
        /// </summary>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            //handle the status property changes that indicate whether this item
            //should be available or not.
            if ((e.PropertyName == "IsRunning") || (e.PropertyName == "IsAcquisitionJobExecuting") || (e.PropertyName == "ConnectionState") || (e.PropertyName == "ReplenishVialSpecified"))
                UpdateEnabledState();

        }

        /// <summary>
        /// Gets the CheckState
        /// </summary>
        public override RCDriverBase.UIControls.Base.EItemCheckState CheckState
        {
            // Always reports Checked, whatever the status.
            get
            {
                return RCDriverBase.UIControls.Base.EItemCheckState.Checked;
            }
        }

        /// <summary>
        /// Runs immediately with no dialog; enabling rests only on IsEnabled.
        /// </summary>
        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }

        #endregion

        public override string Description
        {
            get { return DriverResources.String_Item_UnloadReplenishDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_UnloadReplenishName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
