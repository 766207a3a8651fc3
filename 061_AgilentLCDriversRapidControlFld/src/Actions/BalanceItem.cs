/*
 * Offers the fluorescence detector's balance command as a manual action whose enabled state
 * follows the device status. Initialize hooks the status change notifications and builds the
 * command from the configuration. Later changes to the connection or acquisition state re-check
 * IsEnabled, and Execute hands the stored command to the command service.
 */
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Fld.Resources;
using System;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Fld.Actions
{
    /// <summary>
    /// Manual action that balances the detector; a plain command, not a toggle.
    /// </summary>
    public class BalanceItem : ActionItemBase
    {
        /// <summary>
        /// Set in Initialize; Execute sends this same instance each time.
        /// </summary>
        private FldCommand_BalanceType m_Action;

        protected override bool IsEnabled()
        {
            if (false == base.IsEnabled())
                return false;

            if (null == CommandService)
               return false;

            // Only Connected passes; any other connection state disables the item.
            if (DeviceConnectionStates.Connected != StatusBO.Status.ConnectionState)
                return false;

            // NeverDeactivate forces the item on and NeverActivate forces it off. Every other mode
            // falls through to the acquisition check below.
            switch(ManualControlMode)
            {
                case ManualControlModeEnum.NeverDeactivate:
                    return true;
                case ManualControlModeEnum.NeverActivate:
                    return false;
            }
            return !StatusBO.Status.IsAcquisitionJobExecuting;
        }

        /// <summary>
        /// Updates isEnabledState and need for status updats
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaching from the current status object before base.Initialize can swap it avoids
            // duplicate or stale handlers when Initialize runs again.
            if (null != StatusBO)
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();
            // Because the subscription comes after UpdateEnabledState, the first state comes from
            // the explicit call and later states come from notifications.
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            m_Action = new FldCommand_BalanceType((FldConfig)ConfigBO.Config);
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ("ConnectionState" == e.PropertyName || "IsAcquisitionJobExecuting" == e.PropertyName)
                UpdateEnabledState();
        }

        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Unchecked; }
        }

        /// <summary>
        /// Executes the balance command
        /// </summary>
        public override void Execute()
        {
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
