/*
 * Provides a setup-mode action item that shows the SetValvePosUI control, with caption, name and
 * description taken from DriverResources. Its enabled state comes from IsEnabled, which checks in
 * order the base state, that a command service exists, that the device is connected, and the
 * manual control mode. Initialize hooks the status object's PropertyChanged event so that
 * connection or acquisition changes re-run UpdateEnabledState.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.ColumnComp.Resources;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.ColumnComp.Actions
{
    public class SetColumnCompPosItem : UIItemBase
    {
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
            {
                return false;
            }

            if (this.CommandService == null)
            {
                return false;
            }

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
            {
                return false;
            }

            // None always enables the item and LocalControl always disables it. Any other mode
            // enables it only while no acquisition job is executing.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.None:
                    return true;

                case ManualControlModeEnum.LocalControl:
                    return false;

                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {

            // Detaching from the current status before base.Initialize replaces it means a
            // repeated Initialize call leaves no duplicate handler. On the first call StatusBO is
            // null, so this step is skipped.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the initial enabled state from the new status, since the handler only reacts to
            // later changes.
            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two properties feed IsEnabled through status events. Changes to
            // ManualControlMode or CommandService are not picked up by this handler.
            if (e.PropertyName == "IsAcquisitionJobExecuting" ||
                e.PropertyName == "ConnectionState")
            {
                UpdateEnabledState();
            }
        }

        protected override ActionUIBase GetControl()
        {
           return new SetValvePosUI();
        }

        #region CloseBase Members

        public override bool CanClose()
        {
            return true;
        }
        #endregion

        #region ActionItemBaseExtention Members

        public override string Caption
        {
            get
            {
                return DriverResources.String_Item_SetValvePosCaption;
            }
        }

        public override EUIMode Mode
        {
            get
            {
                return EUIMode.Setup;
            }
        }

        public override string Description
        {
            get
            {
                return DriverResources.String_Item_SetValvePosDescription;
            }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SetValvePosName; }
        }

        #endregion

        #region ActionStatusUpdateRequired Members

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
        #endregion
    }
}
