using System;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Rid.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Rid.Actions
{
    /// <summary>
    /// Sending command to turn off the heater
    /// </summary>
    [CLSCompliant(true)]
    public class SwitchHeaterOffItem : ActionItemBase
    {
        /// <summary>
        /// Command to be sent
        /// </summary>
        private RidCommand_SwitchHeaterType m_Action;

        /// <summary>
        /// Is command allowed to be sent
        /// </summary>
        /// <returns></returns>
        protected override bool IsEnabled()
        {
            // Every check below only narrows the base result; none can enable an item the base has
            // disabled.
            if (!base.IsEnabled())
                return false;

            // Without a command service Execute would have nothing to send through, so the item
            // stays disabled.
            if (CommandService == null)
                return false;

            //this is higher priority check than manual control, we may disable manual control for heater, 
            //but still need to reflect the heater state to the control item UI, 
            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Online)
                return false;

            //turn off action can be initiated only when heater is on.
            if (!((RidStatus)StatusBO.Status).HeaterOn)
                return false;

            // Only reached when online and the heater is on, so Allowed still cannot enable off
            // for a heater that is already off.
            switch(ManualControlMode)
            {
                case ManualControlModeEnum.NotAllowed:
                    return false;

                case ManualControlModeEnum.Allowed:
                    return true;

                default:
                    {
                        // Any other mode permits manual control only while no acquisition job is
                        // running.
                        return !StatusBO.Status.IsAcquisitionJobExecuting;
                    }
            }
        }

        /// <summary>
        /// Initialize the command link to the hardware
        /// </summary>
        /// <param name="configBO">The current configuration object.</param>
        /// <param name="statusBO">The current status object.</param>
        /// <param name="serviceProvider">The global service provider.</param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Removing the handler first keeps a repeated Initialize from subscribing twice and
            // recomputing the state twice per change.
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the state from the current status now, since no change event fires for values
            // already in place.
            this.UpdateEnabledState();

            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            // The command is built once per Initialize and reused by every Execute.
            m_Action = new RidCommand_SwitchHeaterType((RidConfig)ConfigBO.Config);

            m_Action.SwitchOn = false;
        }

        /// <summary>
        /// Event handler to calculate if command is allowed.
        /// </summary>
        /// <param name="sender">Sender of the property changed event.</param>
        /// <param name="e">Arguments relating to the property changed.</param>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these three properties feed IsEnabled; a new condition there needs its property
            // name added here too.
            switch(e.PropertyName)
            {
                case "ConnectionState":
                case "IsAcquisitionJobExecuting":
                case "HeaterOn":
                    this.UpdateEnabledState();
                    break;
            }
        }

        /// <summary>
        /// Is action a current operator job parameter
        /// </summary>
        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.NotApplicable; }
        }

        /// <summary>
        /// Call the block to execute Switch heater command
        /// </summary>
        public override void Execute()
        {
            // Relies on Initialize having run; before that the command is null.
            CommandService.DoDirectControl(m_Action);
        }

        /// <summary>
        /// Text that appears at top of context menu when over item
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_SwitchHeaterOffDescription; }
        }

        /// <summary>
        ///  Can item be toggled by user in UI.  Opposite of DoAction items.
        /// </summary>
        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        /// <summary>
        /// Name of the item.
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_Item_SwitchHeaterOffName; }
        }

        /// <summary>
        /// Synchronization is required when initiating an action.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            // Unlike the container, this item asks for a fresh status before it runs, so it acts
            // on the current heater state.
            get { return true; }
        }
    }
}
