/*
 * Offers a menu entry that opens a prep purging panel instead of sending a pump command itself. It
 * derives from UIItemBase, supplies a PrepPurgingUI through GetControl and shows it as full UI.
 * Initialize subscribes one handler to both the pump status and its nested prep purge valve
 * status, and each relevant change re-runs IsEnabled through UpdateEnabledState. The entry is
 * enabled only while the pump is connected and powered on, reports a valve status that is not
 * already purging, and the manual control mode allows it.
 */
using System;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Resources;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    public class SwitchPrepPurgeValveActionOnItem : UIItemBase
    {
        #region Event Handlers
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // One handler serves both status objects, so the list mixes pump-level names with
            // PurgeStatus, which is raised by the valve status object.
            if ((e.PropertyName == "ConnectionState") || (e.PropertyName == "IsAcquisitionJobExecuting") ||
                 (e.PropertyName == "PurgeStatus")    || (e.PropertyName == "PrepPurgeValveSpecified") ||
                 (e.PropertyName == "PumpPower"))
            {
                UpdateEnabledState();
            }
        }
        #endregion

        #region Class Overrides

        protected override bool IsEnabled()
        {
            bool enabled = base.IsEnabled();

            if (enabled == false)
                return false;

            if (CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;

            // Pumps that report no prep purge valve status keep the item disabled; this is checked
            // before the valve's PurgeStatus is read.
            if (((PumpStatus)StatusBO.Status).PrepPurgeValveStatusSpecified == false)
                return false;

            // The item only starts prep purging, so it is disabled while the valve is already in
            // PrepPurgeOn.
            if (((PumpStatus)StatusBO.Status).PrepPurgeValveStatus.PurgeStatus == PrepPurgeValveStatusEnum.PrepPurgeOn)
                return false;

            // Only On passes: Off, Standby and Transitioning all disable the item.
            if (((PumpStatus)StatusBO.Status).PumpPower != PumpPowerEnum.On)
                return false;

            // Forced manual control ignores a running acquisition, blocked control always
            // disables, and any other mode requires no acquisition job. Example: pump on, valve
            // idle, job running gives true when forced but false in the default case.
            switch (ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.ForcedManualControl:
                    return true;
                case RCDriverBase.ManualControlModeEnum.BlockedManualControl:
                    return false;
                default:
                    return StatusBO.Status.IsAcquisitionJobExecuting == false;
            }
        } // IsEnabled()

        // Initialize() must store parameter for later use:
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Before base.Initialize replaces StatusBO, the handlers on the old status and its
            // valve status are removed, so repeated calls leave no duplicate subscriptions or
            // listeners on stale objects.
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
                ((PumpStatus)this.StatusBO.Status).PrepPurgeValveStatus.PropertyChanged -= Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            // The enabled state is computed from the new status at once, so it is right even
            // before any property change arrives.
            UpdateEnabledState();

            this.StatusBO.Status.PropertyChanged += Status_PropertyChanged;
            ((PumpStatus)this.StatusBO.Status).PrepPurgeValveStatus.PropertyChanged += Status_PropertyChanged;
        } // Initialize()

        #endregion

        #region Implemented Properties

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPrepPurgeOnDescription; }
        } // Description

        /// <summary>
        /// This item has normal behavior, not a "check" style item
        /// </summary>
        public override bool IsCheckStyleItem
        {
            get { return false; }
        } // IsCheckStyleItem

        /// <summary>
        /// This is a frequent item, so we absolutely need status check
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        } // IsStatusUpdateRequired

        /// <summary>
        /// Unique name for this item, used the resource string table
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPrepPurgeOnName; }
        } // Name

        // This item always allow the container flyout to close after click
        public override bool CanClose()
        {
            return true;
        }

        // Caption to be displayed near the UICompnent
        public override string Caption
        {
            get { return DriverResources.String_Item_CapNanoPurgingCaption; }
        } // Caption
        #endregion


        protected override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            // A new panel instance is returned on each call.
            return new PrepPurgingUI();
        }

        public override EUIMode Mode
        {
            get { return EUIMode.ShowAsFullUI; }
        } // Mode

    } // SwitchPrepPurgeValveActionOnItem
}
