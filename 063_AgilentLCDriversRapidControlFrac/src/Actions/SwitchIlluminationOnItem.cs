/*
 * Offers an action that switches the tray illumination on, and the action is enabled only while
 * the status reports it off. Initialize moves the status subscription to the new status object,
 * updates the enabled state and prepares one switch-illumination command with SwitchOn set to
 * true. Execute sends that command to the command service each time. Changes to the connection,
 * the running job or the illumination flag run the enabled check again, so the item becomes
 * disabled as soon as the illumination is reported on.
 */
using System;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    public class SwitchIlluminationOnItem : ActionItemBase
    {
        /// <summary>
        /// Reused for every Execute and null until Initialize, so Initialize must come first.
        /// </summary>
        private FractionCollectorCommand_SwitchIlluminationType m_command = null;

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaches from the status object held before this call, because the base class
            // replaces StatusBO next and the old handler would otherwise stay attached.
            if (StatusBO != null)
            {
                (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);
            base.UpdateEnabledState();
            (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            m_command = new FractionCollectorCommand_SwitchIlluminationType((FractionCollectorConfig)ConfigBO.Config);
            // True selects switching on, and the off item sets the same property to false on the
            // same command type.
            m_command.SwitchOn = true;
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled()) return false;
            if (CommandService == null) return false;
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) return false;
            // The cast needs the status to be a FractionCollectorStatus. Here an illumination that
            // is already on disables the item, which is the inverse of the check in
            // SwitchIlluminationOffItem.
            if (((FractionCollectorStatus)StatusBO.Status).IsTrayIlluminationOn) return false;
            // UnknownState enables the item outright, ExecuteState disables it, and all other
            // modes depend on whether an acquisition job is executing.
            switch (ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.UnknownState:
                    return true;
                case RCDriverBase.ManualControlModeEnum.ExecuteState:
                    return false;
                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Refreshes only for the three status values that IsEnabled reads; the strings must
            // match those property names exactly.
            if ((e.PropertyName == "ConnectionState") ||
                (e.PropertyName == "IsAcquisitionJobExecuting") ||
                (e.PropertyName == "IsTrayIlluminationOn"))
            {
                UpdateEnabledState();
            }
        }

        public override EItemCheckState CheckState
        {
            get
            {
                return EItemCheckState.Unchecked;
            }
        }

        public override void Execute()
        {
            CommandService.DoDirectControl(m_command);
        }

        public override string Description
        {
            get
            {
                return Resources.DriverResources.String_Item_SwitchIlluminationOnDescription;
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
                return Resources.DriverResources.String_Item_SwitchIlluminationOnName;
            }
        }

        public override bool IsStatusUpdateRequired
        {
            get
            {
                return true;
            }
        }
    }
}
