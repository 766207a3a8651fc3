/*
 * Offers the detector's balance command as a manual action item whose availability follows the
 * device status. Initialize subscribes to the status object's change notifications and builds the
 * command from the configuration. Later changes to the connection or acquisition state re-evaluate
 * the enabled state, and Execute sends the prepared command through the command service.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Dad.Resources;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Dad.Actions
{
    /// <summary>
    /// Balances the detector (autozero); a plain command, not a toggle.
    /// </summary>
    public class BalanceItem : ActionItemBase
    {
        /// <summary>
        /// Built once per Initialize from the current configuration and reused by every Execute.
        /// </summary>
        private DadCommand_BalanceType m_Action;

        /// <summary>
        /// Requires a command service and an online detector; in any mode other than AlwaysEnabled
        /// or Disabled the action is blocked while an acquisition job runs.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (CommandService == null)
                return false;
            // Only the Online state counts; any other connection state disables the item.
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Online)
                return false;

            switch (ManualControlMode)
            {
                case ManualControlModeEnum.AlwaysEnabled:
                    return true;
                case ManualControlModeEnum.Disabled:
                    return false;
                default:
                    // The default covers every other mode: the item is usable only while no
                    // acquisition job runs.
                    return (!StatusBO.Status.IsAcquisitionJobExecuting);
            }
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Unsubscribing before base.Initialize replaces StatusBO means a repeated Initialize
            // neither leaves a handler on the old status object nor attaches a second one to the
            // same object.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            m_Action = new DadCommand_BalanceType((DadConfig)ConfigBO.Config);
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // These names must match the status properties exactly; changes to any other property
            // leave the enabled state untouched.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting")
            {
                UpdateEnabledState();
            }
        }

        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Unchecked; }
        }

        public override void Execute()
        {
            // Relies on Initialize having set m_Action.
            CommandService.DoDirectControl(m_Action);
        }

        public override string Description
        {
            get { return DriverResources.String_Item_BalanceDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_BalanceName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }
    }
}
