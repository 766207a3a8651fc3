using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Resources;
using System.ComponentModel;
using System.Linq;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions
{
    /// <summary>
    /// Menu action that stops a running purge by sending a purge command with PurgeOn set to false.
    /// </summary>
    public class SwitchPurgeOffItem : ActionItemBase
    {
        /// <summary>
        /// Checks if the item is enabled at all
        /// </summary>
        /// <returns>True if item is enabled</returns>
        protected override Boolean IsEnabled()
        {
            // The item is enabled only while ClusterPurgeStatus reports Purging and the device is
            // connected with a command service present.
            if (!(
                base.IsEnabled() &&
                (this.CommandService != null) &&
                this.StatusBO.Status.ConnectionState == DeviceConnectionStates.Connected &&
                ((PrepPumpClusterStatus)this.StatusBO.Status).ClusterPurgeStatus.PurgeState == PurgeStateEnum.Purging))
            {
                return false;
            }

            // Enabled forces the item on and Disabled forces it off. Any other mode blocks the
            // item only while an acquisition job is running.
            switch (this.ManualControlMode)
            {
                case ManualControlModeEnum.Enabled:
                    return true;
                case ManualControlModeEnum.Disabled:
                    return false;
                default:
                    return !this.StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        /// <summary>
        /// Initialize, resp. re-initialize the child item and enable update of item state
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            
            // remove the event handler if already initialized
            if (this.StatusBO != null)
            {
                // PurgeState is raised on ClusterPurgeStatus, not on the status object itself, so
                // both handlers are removed from the old objects before re-initialising.
                this.StatusBO.Status.PropertyChanged -= StatusPropertyChanged;
                (((PrepPumpClusterStatus)this.StatusBO.Status).ClusterPurgeStatus as BusinessObject).PropertyChanged -= StatusPropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Computes the initial enabled state, because only later changes arrive through the
            // handlers.
            this.UpdateEnabledState();
                        
            // register a new event handler
            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(this.StatusPropertyChanged);
            (((PrepPumpClusterStatus)this.StatusBO.Status).ClusterPurgeStatus as BusinessObject).PropertyChanged += StatusPropertyChanged;

                        
            // Initialize the action object for control command execution
            m_action = new PrepPumpClusterCommand_PurgeType((PrepPumpClusterConfig)ConfigBO.Config);
            // A single reusable command object is created per Initialize; PurgeOn false requests
            // the purge to stop.
            m_action.PurgeOn = false;
        }

        private void StatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (m_statusPropertiesCausingUpdateEnableStates != null)
            {
                // This one handler serves both the status object and ClusterPurgeStatus, so the
                // list includes PurgeState from the nested object.
                if (m_statusPropertiesCausingUpdateEnableStates.Contains(e.PropertyName))
                {
                    this.UpdateEnabledState();
                }
            }
        }

        /// <summary>
        /// Gets the state of the menu item
        /// </summary>
        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.NotApplicable; }
        }

        /// <summary>
        /// Contains all the code to be performed when the item was pressed
        /// </summary>
        public override void Execute()
        {
            // The stop command is sent without checking again whether a purge is still running.
            CommandService.DoDirectControl(m_action);
        }

        /// <summary>
        /// Gets the description of the menu item (e.g. for tootip)
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPurgeOffDescription; }
        }

        /// <summary>
        /// Indicates if the item has a checkbox besides the text
        /// </summary>
        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether status updates are required for the item to be updated
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
          get { return true; }
        }

        #region private constants, fields and snippets

        /// <summary>
        /// Gets the name of the menu item
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPurgeOffName; }
        }

        private PrepPumpClusterCommand_PurgeType m_action;
        /// <summary>
        /// PurgeState comes from ClusterPurgeStatus, while the other names come from the status
        /// object.
        /// </summary>
        private readonly string[] m_statusPropertiesCausingUpdateEnableStates =
            new string[] {"ConnectionState", "IsAcquisitionJobExecuting", "PumpPower", "PurgeState"};

        #endregion
    }
}
