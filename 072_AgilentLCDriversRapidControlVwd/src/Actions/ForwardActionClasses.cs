/*
 * Action items for the detector menu: a control item that opens the control dialog, an abort-scan
 * command item, and two diagnostic items that open the holmium and lamp intensity dialogs. Each
 * item recomputes its enabled state through IsEnabled when a status property it reads changes, so
 * the entry tracks the instrument live. The abort item builds its command once in Initialize and
 * sends it on Execute, while the diagnostic items leave command sending to their dialogs.
 */
using System;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Vwd.Actions
{
    public class ControlUIItem : Agilent.LCDrivers.RapidControl.RCDriverBase.Actions.ControlUIBaseItem
    {
        /// <summary>
        /// A new dialog is created on each call.
        /// </summary>
        protected override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            return new ControlUI();
        }
    }

    public class AbortScanItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionItemBase
    {
        /// <summary>
        /// Built in Initialize from the current config and reused for each Execute; null until
        /// Initialize has run.
        /// </summary>
        private Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_AbortScanType m_Action;

        /// <summary>
        /// Abort is offered only while a scan is active. For example, connected, acquisition job
        /// executing and scan running gives true; once IsScanRunning turns false the item disables.
        /// Assumes the status object is a VwdStatus.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;
            
            if (CommandService == null)
                return false;

            if (StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.DeviceConnectionState_Connect)
                return false;

            if (!StatusBO.Status.IsAcquisitionJobExecuting)
                return false;

            if (!(StatusBO.Status as VwdStatus).IsScanRunning)
                return false;

            return true;
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Detaches the handler from the previous status object before base.Initialize replaces
            // it, so a repeated Initialize leaves no handler on the old status.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);

            // Evaluates the enabled state once against the new status before subscribing, since
            // later updates only arrive through property-change events.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            m_Action = new Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_AbortScanType((VwdConfig)ConfigBO.Config);
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the properties IsEnabled reads trigger a re-evaluation; other status changes
            // are ignored.
            if (e.PropertyName == "ConnectionState" || e.PropertyName == "IsAcquisitionJobExecuting"
                || e.PropertyName == "IsScanRunning")
            {
                UpdateEnabledState();
            }
        }

        public override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EItemCheckState CheckState
        {
            get
            {
                return Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.EItemCheckState.Unchecked;
            }            
        }

        public override void Execute()
        {
            // Sends the command built in Initialize through the command service.
            CommandService.DoDirectControl(m_Action);
        }
        public override string Description
        {
            get 
            {
                return Resources.DriverResources.String_Item_AbortScanDescription;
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
                return Resources.DriverResources.String_Item_AbortScanName;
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

    public class DiagnosticUIItemHolmiumTest : RCDriverBase.Actions.DiagnosticUIItemHolmiumTestBase
    {
        protected override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            return new DiagnosticUIHolmiumTest();
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;
            
            // Enabled only with the lamp on, run state ready and no scan running; for example, a
            // lamp that is on while a scan runs still leaves the test disabled.
            var status = StatusBO.Status as VwdStatus;

            if (status.UVLampState != VwdLampStateEnum.LampState_On)
                return false;

            if (status.RunState != LCBaseBO.DeviceRunStates.DeviceRunState_Ready)
                return false;

            if (status.IsScanRunning)
                return false;

            return true;
        }

        protected override void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The base handler runs first for the properties it tracks; the extra names here cover
            // the lamp, scan and run-state checks added in IsEnabled.
            base.Status_PropertyChanged(sender, e);

            if (e.PropertyName == "UVLampState" || e.PropertyName == "IsScanRunning" || e.PropertyName == "RunState")
            {
                UpdateEnabledState();
            }
        }
    }

    public class DiagnosticUIItemIntensityTest : RCDriverBase.Actions.DiagnosticUIItemIntensityTestBase
    {
        protected override Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            return new DiagnosticUILampIntensityTest();
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;
            
            // Uses the same three conditions as the holmium item.
            var status = StatusBO.Status as VwdStatus;

            if (status.UVLampState != VwdLampStateEnum.LampState_On)
                return false;

            if (status.RunState != LCBaseBO.DeviceRunStates.DeviceRunState_Ready)
                return false;

            if (status.IsScanRunning)
                return false;

            return true;
        }

        protected override void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.Status_PropertyChanged(sender, e);

            if (e.PropertyName == "UVLampState" || e.PropertyName == "IsScanRunning" || e.PropertyName == "RunState")
            {
                UpdateEnabledState();
            }
        }
    }
}
