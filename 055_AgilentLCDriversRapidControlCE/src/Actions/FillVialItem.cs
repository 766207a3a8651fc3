/*
 * Menu item that opens the fill-vial dialog and stays enabled only while the instrument can accept
 * the command. It listens for property changes on the status object and on its action execution
 * info. It re-evaluates enablement when the connection, running or acquisition state changes. When
 * the status reports a replenish vial, it opens a FillVialUI preset to that vial.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.CE.Resources;



namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    public class FillVialItem : UIItemBase
    {
        #region Node Management

        /// <summary>
        /// Enabled only when the base allows it, a command service exists, the device is online, no
        /// action is running and no acquisition job is executing; the first failing check returns
        /// false.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;
            if (this.CommandService == null)
                return false;
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Online)
                return false;
            if (((CEStatusBO)this.StatusBO).Status.ActionExecutionInfo.IsRunning)
                return false;
            if (this.StatusBO.Status.IsAcquisitionJobExecuting)
                return false;

            return true;
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaches from the previous status object before base.Initialize replaces it, so
            // re-initializing leaves no stale subscription and adds no second one. Removing a
            // newly built delegate works because delegates compare by target and method.
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
                ((CEStatus)this.StatusBO.Status).ActionExecutionInfo.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Sets the initial state directly, because no change event arrives until the status
            // next changes.
            base.UpdateEnabledState();

            this.StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            ((CEStatus)this.StatusBO.Status).ActionExecutionInfo.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // One handler serves both event sources; only these three property names affect
            // IsEnabled, so every other change is ignored.
            if ((e.PropertyName == "IsRunning") || 
                (e.PropertyName == "IsAcquisitionJobExecuting") || 
                (e.PropertyName == "ConnectionState"))
                base.UpdateEnabledState();
        }

        protected override ActionUIBase GetControl()
        {
            // Falls back to vial 3 when the status has no replenish vial; otherwise a replenish
            // vial of, say, 12 preselects 12.
            int currnetVial = 3;
            if (((CEStatus)this.StatusBO.Status).ReplenishVialSpecified)
                currnetVial = ((CEStatus)this.StatusBO.Status).ReplenishVial.VialNumber;
 
            FillVialUI _controls = new FillVialUI(currnetVial);

           
            return _controls;
        }

        #region IUIItemStatus メンバ
        public override string Caption
        {
            get 
            {
                return DriverResources.String_Item_FillVialCaption;
            }
        }

        public override bool CanClose()
        {
            return true;
        }


        public override EUIMode Mode
        {
            get
            {
                return EUIMode.Monitor;
            }
        }

        #endregion
        #endregion

        #region IUINode メンバ

        public override string Description
        {
            get
            {
                return DriverResources.String_Item_FillVialDescription;
            }
        }


        public override bool IsCheckStyleItem
        {
            get 
            {
                return false;
            }
        }

        public override string Name
        {
            get 
            {
                return DriverResources.String_Item_FillVialName;
            }
        }

        public override bool IsStatusUpdateRequired
        {
            get
            {
                return true;
            }
        }

        #endregion
    }
}
