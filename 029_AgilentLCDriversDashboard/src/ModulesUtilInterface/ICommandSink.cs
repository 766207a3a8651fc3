using System.Windows.Input;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Defines dispatchers/sinks for commands
    /// </summary>
    public interface ICommandSink
    {
        /// <summary>
        /// Tells the outside if the dispatcher can execute this specific command
        /// </summary>
        bool CanExecuteCommand(ICommand command, object parameter, out bool handled);

        /// <summary>
        /// Splits the command from the outside into private methods.
        /// </summary>
        void ExecuteCommand(ICommand command, object parameter, out bool handled);
    }
}
