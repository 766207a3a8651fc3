/*
 * Supplies the well plate assignment control as a UI item that is enabled only while the base
 * allows it, a command service exists, the device is connected and no acquisition job is running.
 * Initialize sets the enabled state once and then subscribes to the status object's property
 * changes. A change of connection or acquisition state then re-evaluates it through IsEnabled.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    public class AssignWellplatesItem : RCDriverBase.UIControls.Base.UIItemBase
    {
        /// <summary>
        /// Each condition that fails returns false at once, so the later checks run only after the
        /// base check and the command service check pass.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (base.IsEnabled() == false)
            {
                return false;
            }
            if (CommandService == null)
            {
                return false;
            }
            if (StatusBO.Status.ConnectionState != LCBaseBO.DeviceConnectionStates.Connected)
            {
                return false;
            }
            if (StatusBO.Status.IsAcquisitionJobExecuting)
            {
                return false;
            }
            return true;
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            // Evaluated before subscribing, so the item reflects the status at initialization
            // instead of waiting for the first relevant property change.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
         
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            
            // Only these two names change the result of IsEnabled; the strings must match the
            // status property names exactly.
            if (e.PropertyName == ("ConnectionState") || e.PropertyName == ("IsAcquisitionJobExecuting"))
            {
                UpdateEnabledState();
            }

        }
      
        protected override ActionUIBase GetControl()
        {
            return new AssignWellplatesUI();
        }



        /// <summary>
        /// Closing is never refused.
        /// </summary>
        public override bool CanClose()
        {
            return true;
        }

        public override string Caption
        {
            get { return DriverResources.String_Item_AssignWellplatesCaption; }
        }

        public override EUIMode Mode
        {
            get { return EUIMode.OUT; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_AssignWellplatesDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_AssignWellplatesName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
