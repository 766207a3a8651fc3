/*
 * Offers an action that switches the tray illumination off, and the action is enabled only while
 * the status reports the illumination on. Initialize moves the status subscription to the new
 * status object, updates the enabled state and prepares one switch-illumination command with
 * SwitchOn set to false. Execute sends that command to the command service on each call. Changes
 * to the connection, the running job or the illumination flag run the enabled check again, so the
 * item becomes disabled once the status reports the illumination off.
 */
using System;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    public class SwitchIlluminationOffItem : ActionItemBase
    {
        /// <summary>
        /// Built once and reused for every Execute, and null until Initialize has run.
        /// </summary>
        private FractionCollectorCommand_SwitchIlluminationType m_command = null;

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Removes the handler from the previous status object before the base class swaps it,
            // so a repeated Initialize does not subscribe twice or leave the handler on a stale
            // status.
            if (StatusBO != null)
            {
                (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);
            base.UpdateEnabledState();
            (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            m_command = new FractionCollectorCommand_SwitchIlluminationType((FractionCollectorConfig)ConfigBO.Config);
            // SwitchIlluminationOnItem uses the same command type and sets this property to true.
            m_command.SwitchOn = false;
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled()) return false;
            if (CommandService == null) return false;
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) return false;
            // The cast needs the status to be a FractionCollectorStatus. This check is the mirror
            // of the one in SwitchIlluminationOnItem: off is offered only while the illumination
            // is reported on.
            if (!((FractionCollectorStatus)StatusBO.Status).IsTrayIlluminationOn) return false;
            // UnknownState enables the item regardless of jobs, ExecuteState always disables it,
            // and any other mode enables it only while no acquisition job is executing.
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
            // These names must match the status properties read in IsEnabled; if a property is
            // renamed without changing its name here, the item stops refreshing.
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
                return Resources.DriverResources.String_Item_SwitchIlluminationOffDescription;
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
                return Resources.DriverResources.String_Item_SwitchIlluminationOffName;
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
