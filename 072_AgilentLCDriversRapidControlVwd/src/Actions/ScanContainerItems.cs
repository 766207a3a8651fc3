/*
 * Scan menu group for the detector: a container listing three action items that take a blank scan,
 * take a sample scan and abort a running scan. The two take-scan items are enabled only while the
 * module is connected, an acquisition job is executing and no scan is running. Each re-evaluates
 * that state when one of those status properties changes. Each item builds its scan command once
 * in Initialize from the current configuration and sends it directly through the command service
 * on Execute.
 */
using System;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Vwd.Actions
{
    public class ScanContainerItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ContainerItemBase  
    {
        /// <summary>
        /// Returns the child item types for the container: blank scan, sample scan, then abort.
        /// </summary>
        protected override System.Collections.Generic.List<Type> GetSubTypeList()
        {
            var typeList = new System.Collections.Generic.List<System.Type>();

            typeList.Add(typeof(TakeBlankScanItem));
            typeList.Add(typeof(TakeSampleScanItem));
            typeList.Add(typeof(AbortScanItem));

            return typeList;
        }

        public override string Description
        {
              get { return Resources.DriverResources.String_Item_ScanContainerDescription; }
        }

        public override bool IsCheckStyleItem
        {
              get { return false; }
        }

        /// <summary>
        /// The container itself needs no status updates; its child action items report true and
        /// follow status changes.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        }

        public override string Name
        {
           get { return Resources.DriverResources.String_Item_ScanContainerName; }
        }       
    }

    public class TakeBlankScanItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionItemBase
    {
        /// <summary>
        /// Created in Initialize from the config cast to VwdConfig and reused on every Execute;
        /// null before Initialize.
        /// </summary>
        private Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_TakeBlankScanType m_Action;

        /// <summary>
        /// A blank scan may start only inside a running acquisition job and never while a scan is
        /// in progress. For example, connected, job executing and IsScanRunning false gives true;
        /// once the scan starts the item disables until IsScanRunning turns false again.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            // Without a command service Execute has nothing to send through, so the item stays
            // disabled.
            if (CommandService == null)
                return false;
            if (StatusBO.Status.ConnectionState != Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.DeviceConnectionState_Connect)
                return false;

            if (!StatusBO.Status.IsAcquisitionJobExecuting)
                return false;

            if ((StatusBO.Status as VwdStatus).IsScanRunning)
                return false;


            return true;
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Unhooks from the old status object before the base swaps in the new one, so
            // re-initializing does not leave a subscription on the old status.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);

            // Computes the initial enabled state, then subscribes for later changes.
            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            // The cast throws InvalidCastException if the config is not a VwdConfig.
            m_Action = new Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_TakeBlankScanType((VwdConfig)ConfigBO.Config);
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Filters to the three properties IsEnabled reads.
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
            // Sends the stored blank scan command directly to the module.
            CommandService.DoDirectControl(m_Action);
        }
        public override string Description
        {
            get 
            {
                return Resources.DriverResources.String_Item_TakeBlankScanDescription;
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
                return Resources.DriverResources.String_Item_TakeBlankScanName;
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

    public class TakeSampleScanItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ActionItemBase
    {
        private Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_TakeSampleScanType m_Action;

        /// <summary>
        /// Same rule as the blank scan item: connected, acquisition job executing and no scan
        /// already running.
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

            if ((StatusBO.Status as VwdStatus).IsScanRunning)
                return false;

            return true;
        }

        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // As for the blank scan item, the old handler is removed before the base replaces
            // StatusBO, and the new one is added after the first enabled-state check.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);
            }
            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            m_Action = new Agilent.LCDrivers.Vwd.BusinessObjects.VwdCommand_TakeSampleScanType((VwdConfig)ConfigBO.Config);
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-evaluates only for the properties IsEnabled depends on.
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
            // Sends the stored sample scan command directly to the module.
            CommandService.DoDirectControl(m_Action);
        }
        public override string Description
        {
            get 
            {
                return Resources.DriverResources.String_Item_TakeSampleScanDescription;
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
                return Resources.DriverResources.String_Item_TakeSampleScanName;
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
