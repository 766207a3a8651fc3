/*
 * Shows a setpoint dialog whose bindings resolve against the element passed to its constructor,
 * which becomes its DataContext; cancel is always enabled.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public partial class CEDlgSetPoint : Window
    {
        public CEDlgSetPoint(FrameworkElement el)
        {
            InitializeComponent();
            DataContext = el;
        }

        #region Command Event Handlers

        private void CancelCmdExecuted(object target, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // A false DialogResult makes ShowDialog return false to the code that opened the
            // dialog.
            DialogResult = false;
            this.Close();
        }
        private void CancelCmdCanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) {
            e.CanExecute = true;
        }
        #endregion
    }
}
