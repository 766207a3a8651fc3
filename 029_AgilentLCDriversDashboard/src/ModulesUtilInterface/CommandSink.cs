using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Base of the plug-in command sinks: keeps for each registered command its CanExecute and
    /// Execute handlers and dispatches the commands that reach the sink to them.
    /// </summary>
    public abstract class CommandSink : NotifyPropertyChangedImpl, ICommandSink
    {
        private readonly Dictionary<ICommand, Predicate<object>> m_canExecuteHandlers = new Dictionary<ICommand, Predicate<object>>();
        private readonly Dictionary<ICommand, Action<object>> m_executeHandlers = new Dictionary<ICommand, Action<object>>();

        /// <summary>
        /// Registers the handlers of a command; a later registration of the same command replaces them.
        /// </summary>
        protected void RegisterCommand(ICommand command, Predicate<object> canExecute, Action<object> execute)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            m_canExecuteHandlers[command] = canExecute;
            m_executeHandlers[command] = execute;
        }

        public virtual bool CanExecuteCommand(ICommand command, object parameter, out bool handled)
        {
            Predicate<object> canExecute = null;
            handled = command != null && m_canExecuteHandlers.TryGetValue(command, out canExecute);
            return handled && (canExecute == null || canExecute(parameter));
        }

        public virtual void ExecuteCommand(ICommand command, object parameter, out bool handled)
        {
            Action<object> execute = null;
            handled = command != null && m_executeHandlers.TryGetValue(command, out execute);
            if (handled && execute != null)
            {
                execute(parameter);
            }
        }
    }
}
