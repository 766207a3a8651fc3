using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// Base class for handling Switching of solvent valves
    /// using the Switch Solvent Valve button/menu items in the dashboard control area.
    /// </summary>
    public abstract class SwitchSolventValveCommandHandlerBase : CommandHandler
    {
        /// <summary>
        /// Stores current valve position.
        /// </summary>
        protected SelectedSolventChannelEnum m_valvePosition;

        /// <summary>
        /// Defines command execution.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.ICommand CreateCommand()
        {
            // Build a solvent selection valve command
            PumpCommand_SolventSelectionValveType switchSolventValveCommand = new PumpCommand_SolventSelectionValveType((PumpConfig)ConfigBo.Config);
            // The channel comes from the subclass, so one base class serves both valve A and valve
            // B.
            switchSolventValveCommand.Channel = GetChannelType();

            // Toggles the valve being switched between
            if (m_valvePosition == SelectedSolventChannelEnum.First)
            {
                // The command asks for the opposite of the last seen position; with First it
                // requests Second.
                switchSolventValveCommand.Position = SelectedSolventChannelEnum.Second;
            }
            else
            {
                // Any value other than First, including the enum default before any status update,
                // requests First.
                switchSolventValveCommand.Position = SelectedSolventChannelEnum.First;
            }

            return switchSolventValveCommand;
        }

        /// <summary>
        /// Configures the class.
        /// </summary>
        protected override void OnConfigure()
        {
            base.OnConfigure();
            // Subscribing here keeps m_valvePosition in step with the pump status; without it the
            // toggle would always start from the initial value.
            Status.PropertyChanged += this.Status_PropertyChanged;

            // Display the toggle valve actions if there is a solvent selection valve installed
            if (((PumpConfigBO)ConfigBo).Config.IsSolventSelectionValveInstalled == true)
            {  // Shows the solvent valve toggling svg and adds the related commands to the context menu
                // Visibility is decided once at configuration; a later install or removal of the
                // valve is only reflected after OnConfigure runs again.
                this.Visibility = Visibility.Visible;
            }
            else
            {   // Hides the solvent valve toggling svg and removes related commands from the menu
                this.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Handles the property changed event of Status
        /// </summary>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change, whatever its name, refreshes the cached valve position.
            OnUpdateStatus((PumpStatus)Status);
        }

        /// <summary>
        /// The channel type associated with this solvent selection valve action.
        /// </summary>
        /// <returns>The channel ID.</returns>
        protected abstract ChannelType GetChannelType();

        /// <summary>
        /// Update the valve state based on the current status
        /// </summary>
        /// <param name="pumpStatus">The pump status.</param>
        protected abstract void OnUpdateStatus(PumpStatus pumpStatus);
    }

    /// <summary>
    /// Action class for switching Solvent A valve into the opposite position 
    /// using the 'Switch Valve A' button in the dashboard actions area.
    /// </summary>
    public class SwitchSolventValveACommandHandler : SwitchSolventValveCommandHandlerBase
    {
        /// <summary>
        /// The ICommand used to set the item executing the action.
        /// </summary>
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.SwitchSolventValveACommand; }
        }

        /// <summary>
        /// Gets the solvent channel.
        /// </summary>
        /// <returns>Solvent Channel A.</returns>
        protected override ChannelType GetChannelType()
        {
            return ChannelType.ChannelA;
        }

        /// <summary>
        /// Updates the valve position of the specified solvent channel A.
        /// </summary>
        /// <param name="pumpStatus">The pump status.</param>
        protected override void OnUpdateStatus(PumpStatus pumpStatus)
        {
            if (pumpStatus.SolventComposition.Count > 0)
            {
                // Index 0 of SolventComposition is channel A; an empty list leaves the previous
                // position unchanged.
                m_valvePosition = pumpStatus.SolventComposition[0].SelectedSolventChannel;
            }
        }
    }

    /// <summary>
    /// Action class for switching Solvent B valve into the opposite position 
    /// using the 'Switch Valve B' button in the dashboard actions area.
    /// </summary>
    public class SwitchSolventValveBCommandHandler : SwitchSolventValveCommandHandlerBase
    {
        /// <summary>
        /// The ICommand used to set the item executing the action.
        /// </summary>
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.SwitchSolventValveBCommand; }
        }

        /// <summary>
        /// Gets the solvent channel.
        /// </summary>
        /// <returns>Solvent Channel B.</returns>
        protected override ChannelType GetChannelType()
        {
            return ChannelType.ChannelB;
        }

        /// <summary>
        /// Updates the valve position of the specified solvent channel B.
        /// </summary>
        /// <param name="pumpStatus">The pump status.</param>
        protected override void OnUpdateStatus(PumpStatus pumpStatus)
        {
            if (pumpStatus.SolventComposition.Count > 1)
            {
                // Index 1 is channel B, so at least two entries are needed; with fewer the cached
                // position is kept.
                m_valvePosition = pumpStatus.SolventComposition[1].SelectedSolventChannel;
            }
        }
    }
}
