/*
 * Offers a rapid-control action that aborts a running detector scan. Initialize subscribes to the
 * status object's PropertyChanged and builds the abort command from the current configuration. The
 * handler recomputes the enabled state when ConnectionState or IsScanRunning changes. IsEnabled
 * requires a command service, a connected device and a running scan, and unlike the lamp and
 * scan-start items it ignores the manual control mode and running acquisition jobs. Execute hands
 * the prepared command to the command service, and IsStatusUpdateRequired asks for a status
 * refresh afterwards.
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
    public class AbortScanActionItem : ActionItemBase
    {
        /// <summary>
        /// Built in Initialize and reused for every Execute; it is null until Initialize has run.
        /// </summary>
        private FldCommand_AbortScanType m_Action;

        /// <summary>
        /// The first failing check disables the item; the cast to FldStatus throws if the status
        /// object is of another type.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (false == base.IsEnabled())
                return false;

            if (null == CommandService)
               return false;

            if (DeviceConnectionStates.Connected != StatusBO.Status.ConnectionState)
                return false;

            if (false == ((FldStatus)StatusBO.Status).IsScanRunning)   // if scan isn't running, no abort is possible/needed
                return false;

            return true;
        }

        /// <summary>
        /// Updates isEnabledState and need for status updats
        /// </summary>
        /// <param name="configBO"></param>
        /// <param name="statusBO"></param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detach from the old status object before the base replaces it, so re-initializing
            // neither leaves a handler on it nor subscribes twice.
            if (null != StatusBO)
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            m_Action = new FldCommand_AbortScanType((FldConfig)ConfigBO.Config);
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ("ConnectionState" == e.PropertyName || "IsScanRunning" == e.PropertyName)
                UpdateEnabledState();
        }


        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Mixed; }
        }


        /// <summary>
        /// Executes Abort Scan Command
        /// </summary>
        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }


        public override string Description
        {
            get { return DriverResources.String_Item_AbortScanDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_AbortScanName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; } // enforce status update after Execute: scan is aborted now
        }
    }
}
