/*
 * Defines a command-mode action item for the bottle-change action. It is enabled only while the
 * base checks pass, the device is connected, no action is running and no acquisition job is
 * executing. Initialize moves event subscriptions from the old status objects to the new ones and
 * computes the initial state. After that, changes to the watched properties trigger a
 * recalculation, and GetControl supplies the ChangeBottlesUI dialog that carries out the change.
 */
namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    using System;
    using System.ComponentModel;
    using Agilent.LCDrivers.CE.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.CE.Resources;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

    public class ChangeBottlesItem : UIItemBase
    {
        /// <summary>
        /// Checks run in order and stop at the first failure. No vial or configuration conditions
        /// apply, so no configuration events are watched.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
            {
                return false;
            }

            if (base.CommandService == null)
            {
                return false;
            }

            if (base.StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Connected)
            {
                return false;
            }

            if (((CEStatusBO)base.StatusBO).Status.ActionExecutionInfo.IsRunning)
            {
                return false;
            }

            if (base.StatusBO.Status.IsAcquisitionJobExecuting)
            {
                return false;
            }

            return true;
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaching from the previous status objects before base.Initialize replaces them
            // prevents duplicate handler calls when the item is initialized again.
            if (base.StatusBO != null)
            {
                base.StatusBO.Status.PropertyChanged -= this.Status_PropertyChanged;
                ((CEStatus)base.StatusBO.Status).ActionExecutionInfo.PropertyChanged -= this.Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            this.UpdateEnabledState();
            // IsEnabled reads IsRunning from ActionExecutionInfo, so that object is subscribed
            // alongside the status object itself.
            base.StatusBO.Status.PropertyChanged += this.Status_PropertyChanged;
            ((CEStatus)base.StatusBO.Status).ActionExecutionInfo.PropertyChanged += this.Status_PropertyChanged;
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // These three names are exactly the inputs IsEnabled reads from status. Any other
            // property change leaves the enabled state as it is.
            if ((e.PropertyName == "IsRunning") 
                || (e.PropertyName == "IsAcquisitionJobExecuting")
                || (e.PropertyName == "ConnectionState"))
            {
                base.UpdateEnabledState();
            }
        }

        /// <summary>
        /// Each call returns a new dialog instance.
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            return new ChangeBottlesUI();
        }

        public override bool CanClose()
        {
            return true;
        }

        public override string Caption
        {
            get
            {
                return DriverResources.String_Item_ChangeBottlesCaption;
            }
        }

        public override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EUIMode Mode
        {
            get
            {
                return RCDriverBase.UIControls.Base.EUIMode.Command;
            }
        }

        public override string Description
        {
            get
            {
                return DriverResources.String_Item_ChangeBottlesDescription;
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
                return DriverResources.String_Item_ChangeBottlesName;
            }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
