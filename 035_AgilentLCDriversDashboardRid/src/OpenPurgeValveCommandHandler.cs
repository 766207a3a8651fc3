using System.ComponentModel;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Send the command to open the workspace purge valve.
    /// </summary>
    public class OpenPurgeValveCommandHandler : CommandHandler
    {
        private ValveActualType m_valveActual;

        /// <summary>
        /// Shared command to open the purge valve.
        /// </summary>
        public override System.Windows.Input.ICommand Command
        {
            get
            {
                return RidDeviceActions.OpenPurgeValveCommand; // Using static command here for efficiency. Same as other handlers.
            }
        }

        /// <summary>
        /// Create the command.
        /// </summary>
        protected override ICommand CreateCommand()
        {
            // The cast assumes the configuration is a RidConfig; any other type throws here.
            var command = new RidCommand_SwitchPurgeValveType((RidConfig) ConfigBo.Config)
            {
                SwitchMode = ValveSwitchModeEnum.SwitchOn // Open it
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
            m_valveActual = ((RidStatus) Status).PurgeValveState;
            m_valveActual.PropertyChanged += PurgeValveState_PropertyChanged;

            // Runs the handler once by hand so visibility matches the valve before any change
            // event; the event arguments are never read, so null is fine.
            PurgeValveState_PropertyChanged(((RidStatus) Status).PurgeValveState, null);
        }

        private void PurgeValveState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var valveActual = (ValveActualType)sender;
            m_valveActual = valveActual;
            // Hidden while the valve is open, so only the close handler is offered then.
            Visibility = m_valveActual.IsValveOpen ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
