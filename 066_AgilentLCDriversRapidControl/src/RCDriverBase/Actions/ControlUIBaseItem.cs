/*
 * Menu item for the modal control UI. Its enabled state depends on the command service, the device
 * connection, acquisition status and the manual-control access right. It is recomputed when either
 * relevant status property changes, and subclasses supply the actual control through GetControl.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    using System;
	using System.Windows.Forms;
	using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.UIControls;
	using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
	
	/// <summary>
	/// Represents the UI element ControlUI for a basic (action/control) driver
	/// </summary>
    public abstract class ControlUIBaseItem : UIItemBase
    {
        #region Dynamic Enabled State Handling

        /// <summary>
        /// Checks run in order: base, command service present, device connected. Only then does the
        /// access mode decide. AlwaysEnabled stays enabled even during an acquisition, NeverEnabled
        /// is always off, and any other mode is off while an acquisition job is executing.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled()) return (false);
            if (CommandService == null) return (false);
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) return (false);

            switch (ManualControlMode)
            {
                case ManualControlModeEnum.AlwaysEnabled:
                    return (true);
                case ManualControlModeEnum.NeverEnabled:
                    return (false);
                default:
                    return (!StatusBO.Status.IsAcquisitionJobExecuting);
            }
        }

        /// <summary>
        /// The initial state is computed right after the base stores the status object, and then
        /// status changes are tracked.
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // These strings must match the status property names. Other property changes do not
            // recompute the state.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting")
                UpdateEnabledState();
        }
        #endregion

        public override bool CanClose()
        {
            return (true);
        }

        public override string Caption
        {
            get { return (UIControlsResources.String_Item_ControlUICaption); }
        }

        public override EUIMode Mode
        {
            get { return (EUIMode.Modal); }
        }

        public override string Description
        {
            get { return (UIControlsResources.String_Item_ControlUIDescription); }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return (UIControlsResources.String_Item_ControlUIName); }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
