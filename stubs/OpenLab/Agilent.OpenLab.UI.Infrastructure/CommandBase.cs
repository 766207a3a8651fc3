// Stand-in for the control panel's menu command: name, tool tip and image, run with a typed parameter.
using System;
using System.Windows.Input;

namespace Agilent.OpenLab.UI.Infrastructure
{
    public abstract class CommandBase<T> : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public string Name { get; set; }

        public string ToolTip { get; set; }

        /// <summary>The image file the menu shows for the command.</summary>
        public string Image { get; private set; }

        public abstract void Execute(T parameter);

        public abstract bool CanExecute(T parameter);

        protected void SetImage(string imageName)
        {
            Image = imageName;
        }

        bool ICommand.CanExecute(object parameter)
        {
            return parameter is T && CanExecute((T)parameter);
        }

        void ICommand.Execute(object parameter)
        {
            Execute((T)parameter);
        }
    }
}
