using System.ComponentModel;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Send the command to switch off the recycling valve.
    /// </summary>
    public class SwitchRecyclingValveOffCommandHandler : CommandHandler
    {
        private ValveActualType m_valveActual;

        /// <summary>
        /// Shared command to switch the recycling valve off.
        /// </summary>
        public override System.Windows.Input.ICommand Command
        {
            get
            {
                return RidDeviceActions.SwitchRecyclingValveOffCommand; // Using static command here for efficiency. Same as other handlers.
            }
        }

        /// <summary>
        /// Create the command.
        /// </summary>
        protected override ICommand CreateCommand()
        {
            // The cast assumes the configuration is a RidConfig; any other type throws here.
            var command = new RidCommand_SwitchRecyclingValveType((RidConfig)ConfigBo.Config)
            {
                SwitchMode = ValveSwitchModeEnum.SwitchOff // Close it
            };

            return command;
        }

        /// <summary>
        /// Configure is required, will be called after the status is set properly
        /// </summary>
        protected override void OnConfigure()
        {
            base.OnConfigure();

            // Status must already be set before this runs, or the cast and property read fail.
            m_valveActual = ((RidStatus) Status).RecycleValveState;
            m_valveActual.PropertyChanged += RecycleValveState_PropertyChanged;

            // Runs the handler once by hand so visibility is right before any change event; the
            // event arguments are never read, so null is fine.
            RecycleValveState_PropertyChanged(((RidStatus) Status).RecycleValveState, null);
        }

        private void RecycleValveState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            m_valveActual = (ValveActualType)sender;
            // Shown only while recycling is on, the mirror of the switch-on handler.
            Visibility = m_valveActual.IsValveOpen ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
