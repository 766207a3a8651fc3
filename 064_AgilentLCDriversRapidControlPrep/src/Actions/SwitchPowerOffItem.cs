using System;
using System.ComponentModel;
using System.Linq;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions
{
    /// <summary>
    /// Menu action that switches the pump power off through a direct control command.
    /// </summary>
    public class SwitchPowerOffItem : ActionItemBase
    {
        /// <summary>
        /// Checks if the item is enabled at all
        /// </summary>
        /// <returns>True if item is enabled</returns>
        protected override Boolean IsEnabled()
        {
           // The item is disabled while the device is disconnected, while no command service is
           // available, or while the power state is Unknown. The command can still be sent when
           // the power is already Off.
           if (!(
               base.IsEnabled() &&
               (this.CommandService != null) &&
               this.StatusBO.Status.ConnectionState == DeviceConnectionStates.Connected &&
               ((PrepPumpClusterStatus)this.StatusBO.Status).PumpPower != PumpPowerEnum.Unknown))
           {
               return false;
           }

           // Enabled forces the item on and Disabled forces it off. Any other manual control mode
           // blocks the item only while an acquisition job is running.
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

        #region ItemBase class overrides

        /// <summary>
        /// Initialize, resp. re-initialize the child item and enable update of item state
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // remove the event handler if already initialized
            if (this.StatusBO != null)
            {
                // Unhooks from the previous status object before re-initialising, so a repeated
                // Initialize call does not stack duplicate handlers on the old status.
                this.StatusBO.Status.PropertyChanged -= StatusPropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Sets the enabled state from the current status right away, because the handler only
            // reacts to later changes.
            this.UpdateEnabledState();

            // register a new event handler
            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(this.StatusPropertyChanged);

            // Initialize the action object for control command execution.
            m_action = new PrepPumpClusterCommand_SwitchType((PrepPumpClusterConfig)ConfigBO.Config);
            // The command object is built once per Initialize and reused by every Execute, always
            // requesting Off.
            m_action.State = PumpSwitchType.Off;
        }

        #endregion

        private void StatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (m_statusPropertiesCausingUpdateEnableStates != null)
            {
                // Only the names in m_statusPropertiesCausingUpdateEnableStates trigger a
                // re-evaluation. If a property is added to IsEnabled, it must also be added to
                // that list.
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
            // The command is sent without checking IsEnabled again here, so the caller relies on
            // the menu state.
            CommandService.DoDirectControl(m_action);
        }

        /// <summary>
        /// Gets the description of the menu item (e.g. for tootip)
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPowerOffDescription; }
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

        /// <summary>
        /// Gets the name of the menu item
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_Item_SwitchPowerOffName; }
        }
      
        #region constants, fields, and snippets

        private PrepPumpClusterCommand_SwitchType m_action;
        /// <summary>
        /// These must match the PropertyChanged names of every status property that IsEnabled
        /// reads.
        /// </summary>
        private readonly string[] m_statusPropertiesCausingUpdateEnableStates =
            new string[] {"ConnectionState", "IsAcquisitionJobExecuting", "PumpPower"};
        #endregion
    }
}
