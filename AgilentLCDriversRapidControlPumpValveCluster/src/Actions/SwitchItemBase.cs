using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Menu entry that sends one pump valve cluster command by direct control. It is enabled while the
    /// cluster is connected, its status allows the switch and manual control is allowed.
    /// </summary>
    public abstract class SwitchItemBase : ActionItemBase
    {
        private ICommand m_Action;

        /// <summary>
        /// The command this item sends, built on the cluster configuration.
        /// </summary>
        protected abstract ICommand CreateCommand(PumpValveClusterConfig config);

        /// <summary>
        /// The status property whose changes can change the enabled state.
        /// </summary>
        protected abstract string StatusPropertyName { get; }

        /// <summary>
        /// Whether the cluster status allows this switch.
        /// </summary>
        protected abstract bool IsSwitchAllowed(IPumpStatus status);

        protected override bool IsEnabled()
        {
            if (base.IsEnabled() == false)
                return false;

            if (CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
                return false;

            if (IsSwitchAllowed((IPumpStatus)StatusBO.Status) == false)
                return false;

            switch (ManualControlMode)
            {
                case RCDriverBase.ManualControlModeEnum.ForcedManualControl:
                    return true;
                case RCDriverBase.ManualControlModeEnum.BlockedManualControl:
                    return false;
                default:
                    return StatusBO.Status.IsAcquisitionJobExecuting == false;
            }
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (this.StatusBO != null)
            {
                this.StatusBO.Status.PropertyChanged -= Status_PropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            this.StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            m_Action = CreateCommand((PumpValveClusterConfig)this.ConfigBO.Config);
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting" ||
                e.PropertyName == StatusPropertyName)
            {
                UpdateEnabledState();
            }
        }

        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.IsChecked; }
        }

        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
