/*
 * Offers a rapid-control action that starts a 3D scan on the detector. Initialize subscribes to
 * status changes and builds the scan command from the current configuration. The handler
 * recomputes the enabled state when the connection, acquisition-job, scan-running or
 * spectra-acquisition-mode properties change. IsEnabled needs a connected device and no running
 * scan, may require Normal spectra acquisition mode depending on an application setting, and then
 * applies the manual control mode. Execute sends the prepared command and a status refresh is
 * requested so the new scan state is picked up.
 */
using Agilent.LCDrivers.ApplicationCustomization;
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
    public class Take3DScanActionItem : ActionItemBase
    {
        /// <summary>
        /// Built in Initialize and reused by each Execute; it is null until then.
        /// </summary>
        private FldCommand_Take3DScanType m_Action;

        protected override bool IsEnabled()
        {
            if (false == base.IsEnabled())
                return false;

            if (null == CommandService)
               return false;

            if (DeviceConnectionStates.Connected != StatusBO.Status.ConnectionState)
                return false;

            if (((FldStatus)StatusBO.Status).IsScanRunning)   // if scan is running, enforce scan abortion before proceeding
                return false;

            // When the application does not support multiple spectra per device, a scan is allowed
            // only in Normal spectra acquisition mode; otherwise the mode is not checked.
            if (false == ApplicationCustomization.ApplicationCustomization.Settings.MultipleSpectraPerDeviceSupported)
            {
                if (FldSpectraAcquisitionModeEnum.Normal != ((FldStatus)StatusBO.Status).SpectraAcquisitionMode)
                    return false;
            }

            // NeverDeactivate enables the item even during an acquisition job and NeverActivate
            // disables it; any other mode enables it only while no job is executing. The earlier
            // checks still apply in every mode.
            switch(ManualControlMode)
            {
                case ManualControlModeEnum.NeverDeactivate:
                    return true;
                case ManualControlModeEnum.NeverActivate:
                    return false;
            }

            return (false == StatusBO.Status.IsAcquisitionJobExecuting);
        }

        /// <summary>
        /// Updates isEnabledState and need for status updats
        /// </summary>
        /// <param name="configBO"></param>
        /// <param name="statusBO"></param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detach from the old status object first, so a repeated Initialize does not subscribe
            // twice.
            if (null != StatusBO)
                StatusBO.Status.PropertyChanged -= Status_PropertyChanged;

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += Status_PropertyChanged;

            m_Action = new FldCommand_Take3DScanType((FldConfig)ConfigBO.Config);
        
        }

        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Covers each status property IsEnabled reads, so any of them changing refreshes the
            // enabled state.
            if ("ConnectionState" == e.PropertyName || 
                "IsAcquisitionJobExecuting" == e.PropertyName ||
                "IsScanRunning" == e.PropertyName ||
                "SpectraAcquisitionMode" == e.PropertyName)
                UpdateEnabledState();
        }


        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.Mixed; }
        }


        /// <summary>
        /// Executes Take 3D Scan Command
        /// </summary>
        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }


        public override string Description
        {
            get { return DriverResources.String_Item_Take3DScanDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_Take3DScanName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; } // enforce status update after Execute: scan is running now
        }
    }
}
