/*
 * Defines the pump's bottle-fillings item, which supplies its caption, name and description from
 * driver resources and creates a new BottleFillingsUI as its control in main mode. The item is
 * enabled only when the base class allows it, a command service exists and the device status
 * reports Connected. Initialize computes the enabled state once and then subscribes to status
 * property changes, so connection or acquisition-job changes re-evaluate it even while the item is
 * not shown.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Pump.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Resources;
using System;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    public class BottleFillingsItem : UIItemBase
    {
        #region Protected Methods

        protected override bool IsEnabled()
        {
            // The conditions short-circuit, so a null CommandService returns false before the
            // connection state is read; any state other than Connected disables the item.
            return (base.IsEnabled() && CommandService != null
                && StatusBO.Status.ConnectionState == DeviceConnectionStates.Connected);
        }

        #endregion Protected Methods

        #region Public Methods

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            /* This is to ensure that all items are correctly enabled/disabled when a
             * connect/disconnect happens when they are not displayed */
            UpdateEnabledState();

            // React to IsAcquisitionJobExecuting and ConnectionState property updates
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;
        }

        /// <summary>
        /// Handler when a property of the Status Business Object changes
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names are matched as literal strings, and all other property changes are ignored.
            if (e.PropertyName == "ConnectionState"
                || e.PropertyName == "IsAcquisitionJobExecuting")
            {
                UpdateEnabledState();
            }
        }

        #endregion Public Methods

        #region UIItemBase overides

        /// <summary>
        /// Each call returns a new control instance.
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            return new BottleFillingsUI();
        }

        /// <summary>
        /// The item never blocks closing.
        /// </summary>
        public override bool CanClose()
        {
            return true;
        }

        public override string Caption
        {
            get { return DriverResources.String_Item_BottleFillingsCaption; }
        }

        public override EUIMode Mode
        {
            get { return EUIMode.MainMode; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_BottleFillingsDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_BottleFillingsName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }

        #endregion UIItemBase overides
    }
}
