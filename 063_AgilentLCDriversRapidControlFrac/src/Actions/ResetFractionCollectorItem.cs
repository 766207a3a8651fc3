/*
 * Provides an action that sends a reset command to the fraction collector and keeps its enabled
 * state in step with the device status. Initialize passes the config and status objects to the
 * base class, subscribes to property changes on the status and builds one reset command from the
 * fraction collector config. Execute then passes that same command to the command service on each
 * call. A change of connection state or of the running acquisition job triggers UpdateEnabledState
 * again.
 */
using System;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    public class ResetFractionCollectorItem : ActionItemBase
    {
        /// <summary>
        /// Stays null until Initialize has run, so Execute must not be called before Initialize.
        /// </summary>
        private FractionCollectorCommand_ResetType m_command = null;

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaches from the status object held so far before the base class replaces it, so
            // that calling Initialize again leaves no handler on the old status and none attached
            // twice.
            if (StatusBO != null)
            {
                (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);
            // Sets the enabled state once right away, because no property change may arrive to
            // trigger it.
            base.UpdateEnabledState();
            (StatusBO.Status as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            // The cast needs ConfigBO.Config to be a FractionCollectorConfig; any other config
            // type throws InvalidCastException here.
            m_command = new FractionCollectorCommand_ResetType((FractionCollectorConfig)ConfigBO.Config);
        }

        protected override bool IsEnabled()
        {
            // The checks run in order and the first one that fails disables the item: the base
            // rule, then a command service, then a connected device, then the mode.
            if (!base.IsEnabled()) return false;
            if (CommandService == null) return false;
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected) return false;
            // In UnknownState the item is enabled even while a job runs, in ExecuteState it is
            // disabled, and in every other mode it is enabled only while no acquisition job
            // executes.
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
            // Only the two status values that IsEnabled reads trigger a refresh, and other
            // property changes are ignored.
            if ((e.PropertyName == "ConnectionState") || (e.PropertyName == "IsAcquisitionJobExecuting"))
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
                return Resources.DriverResources.String_Item_ResetFractionCollectorDescription;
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
                return Resources.DriverResources.String_Item_ResetFractionCollectorName;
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
