/*
 * Offers a rapid-control action that switches the detector's flash lamp off. Initialize subscribes
 * to status changes and builds a lamp-switch command with SwitchOn set to false. The handler
 * recomputes the enabled state when the connection, acquisition-job or lamp state changes.
 * IsEnabled allows use only while the device is connected and the lamp is not Off, and then
 * applies the manual control mode. Execute sends the prepared command, after which a status
 * refresh is requested.
 */
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Fld.Resources;
using System;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Fld.Actions
{
    public class SwitchLampOffItem : ActionItemBase
    {
        /// <summary>
        /// Same command type as SwitchLampOnItem; only the SwitchOn flag set in Initialize differs.
        /// </summary>
        private FldCommand_SwitchUVLampType m_Action;

        protected override bool IsEnabled()
        {
            if (false == base.IsEnabled())
                return false;

            if (null == CommandService)
               return false;

            if (DeviceConnectionStates.Connected != StatusBO.Status.ConnectionState)
                return false;

            if (FldLampStateEnum.Off == ((FldStatus)StatusBO.Status).FlashLampState)   // if lamp is off dont display...
                return false;

            // Reached only after the connection and lamp checks pass, so no mode overrides them.
            // NeverDeactivate enables the item regardless of acquisition jobs, NeverActivate
            // disables it, and any other mode enables it only while no acquisition job is
            // executing.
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
        /// <param name="configBO"></param>
        /// <param name="statusBO"></param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detach from the old status object before the base replaces it, so a second
            // Initialize does not subscribe twice.
            if (null != StatusBO)
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            m_Action = new FldCommand_SwitchUVLampType((FldConfig)ConfigBO.Config);
            m_Action.SwitchOn = false;
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // These are the status properties IsEnabled reads; other property changes are ignored.
            if ("ConnectionState" == e.PropertyName || 
                "IsAcquisitionJobExecuting" == e.PropertyName ||
                "FlashLampState" == e.PropertyName)
                UpdateEnabledState();
        }


        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Mixed; }
        }


        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }


        public override string Description
        {
            get { return DriverResources.String_Item_SwitchLampOffDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchLampOffName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; } // enforce status update after Execute: lamp switched off
        }
    }
}
