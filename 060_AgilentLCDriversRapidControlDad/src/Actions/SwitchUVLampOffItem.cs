/*
 * Menu action that switches the DAD's UV lamp off through a direct control command. Initialize
 * attaches to the status object and prepares one command with SwitchOn set to false. IsEnabled
 * allows the action only when a command service exists, the device is online, the UV lamp is not
 * already off, and the manual control mode permits it. A change in connection state, acquisition
 * state or UV lamp state triggers a fresh enablement check.
 */
using System;
using System.ComponentModel;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Dad.Resources;
using Agilent.LCDrivers.Dad.BusinessObjects;

using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.Dad.Actions
{
    public class SwitchUVLampOffItem : ActionItemBase
    {
        /// <summary>
        /// This is created once in Initialize and reused by every Execute, so Initialize must run
        /// before Execute.
        /// </summary>
        private DadCommand_SwitchUVLampType m_Action;

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (CommandService == null)
                return false;
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Online)
                return false;
            // Any UV lamp state other than Off, not only On, keeps switching off available.
            if (((DadStatus)StatusBO.Status).UVLampState == DadUVLampStateEnum.Off)
                return false ;

            // AlwaysEnabled mode always allows the action, Prepared never does, and Direct or any other
            // mode allows it only while no acquisition job runs.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.AlwaysEnabled:
                    return true;
                case ManualControlModeEnum.Prepared :
                    return false;
                case ManualControlModeEnum.Direct:
                default:
                    return (! StatusBO.Status.IsAcquisitionJobExecuting);
            }
        }
        
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // On a repeated Initialize, the handler is first detached from the old status object
            // so it is not attached twice.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Enablement is computed right after base initialization and before any status event
            // has arrived.
            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            // The command is built from the config given to this Initialize call, which must be a
            // DadConfig.
            m_Action = new DadCommand_SwitchUVLampType((DadConfig)ConfigBO.Config);
            m_Action.SwitchOn = false;
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these three properties feed into IsEnabled, so other status changes skip the
            // recheck.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting" || e.PropertyName == "UVLampState")
            {
                UpdateEnabledState();
            }
        }

        #region implementation of ICommand
        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Intermediate; }
        }

        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }
        #endregion

        #region IDriverItem implementation
        public override string Description
        {
            get { return DriverResources.String_Item_SwitchUVLampOffDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchUVLampOffName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get
            {
                return true;
            }
        }
        #endregion
    }
}
