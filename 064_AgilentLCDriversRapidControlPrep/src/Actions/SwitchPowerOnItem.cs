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
    /// Menu action that switches the pump power on through a direct control command.
    /// </summary>
    public class SwitchPowerOnItem : ActionItemBase
    {
        /// <summary>
        /// Checks if the item is enabled at all
        /// </summary>
        /// <returns>True if item is enabled</returns>
        protected override Boolean IsEnabled()
        {
            // The item is disabled while the power is On or SwitchingOn. It stays enabled for Off
            // and Unknown, so the power can still be switched on when the state is not known.
            if (!(
                base.IsEnabled() &&
                (this.CommandService != null) &&
                this.StatusBO.Status.ConnectionState == DeviceConnectionStates.Connected &&
                ((PrepPumpClusterStatus)this.StatusBO.Status).PumpPower != PumpPowerEnum.On &&
                ((PrepPumpClusterStatus)this.StatusBO.Status).PumpPower != PumpPowerEnum.SwitchingOn))
            {
                return false;
            }

            // Enabled forces the item on and Disabled forces it off. Any other mode blocks the
            // item only during a running acquisition job.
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
                // Detaches from the old status object first, so re-initialising does not leave a
                // handler on it or add a second one.
                this.StatusBO.Status.PropertyChanged -= StatusPropertyChanged;
            }

            base.Initialize(configBO, statusBO, serviceProvider);
            // Evaluates the enabled state immediately, because later updates only come through
            // PropertyChanged.
            this.UpdateEnabledState();

            // register a new event handler
            this.StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(this.StatusPropertyChanged);

            // Initialize the action object for control command execution
            m_action = new PrepPumpClusterCommand_SwitchType((PrepPumpClusterConfig)ConfigBO.Config);
            // A single reusable command object is created per Initialize, always requesting On.
            m_action.State = PumpSwitchType.On;
        }


        #endregion

        private void StatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (m_statusPropertiesCausingUpdateEnableStates != null)
            {
                // Only changes to the listed properties re-evaluate the item. The list must stay
                // in sync with the fields read in IsEnabled.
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
            // The command is sent as a direct control call, without checking IsEnabled again here.
            CommandService.DoDirectControl(m_action);
        }

        /// <summary>
        /// Gets the description of the menu item (e.g. for tootip)
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_SwitchPowerOnDescription; }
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
            get { return DriverResources.String_Item_SwitchPowerOnName; }
        }
      
        #region constants, fields, and snippets

        private PrepPumpClusterCommand_SwitchType m_action;
        /// <summary>
        /// The property names here must match the names raised by the status object, or the item
        /// state will go stale.
        /// </summary>
        private readonly string[] m_statusPropertiesCausingUpdateEnableStates =
            new string[] {"ConnectionState", "IsAcquisitionJobExecuting", "PumpPower"};
        #endregion
    }
}
