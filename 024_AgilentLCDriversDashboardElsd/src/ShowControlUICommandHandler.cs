/*
 * Handles the command that opens the ELSD control dialog. It does not derive from CommandHandler,
 * so ElsdCommands registers its CanExecute and Execute methods directly. Configure stores the
 * plug-in access and the configuration and status business objects that Execute later passes to
 * the dialog.
 */
using System.Windows;
using System.Windows.Input;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    public class ShowControlUICommandHandler 
    {
        private IPlugInAccess m_plugInAccess;
        private IGenericConfigBO m_configBo;
        private IGenericStatusBO m_statusBo;

        public void Configure(IPlugInAccess plugInAccess,
                              IGenericConfigBO elsdConfigBo,
                              IGenericStatusBO elsdStatusBo)
        {
            m_configBo = elsdConfigBo;
            m_statusBo = elsdStatusBo;
            m_plugInAccess = plugInAccess;
        }
        
        public System.Windows.Input.ICommand Command
        {
            get { return ElsdCommands.ShowControlUICommand; }
        }

        /// <summary>
        /// Returns false until Configure has supplied plug-in access, and afterwards whenever the
        /// plug-in reports that control is not allowed.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return m_plugInAccess != null && 
                   m_plugInAccess.IsControlAllowed;
        }
        
        public void Execute(object parameter)
        {
            // Opens a modal dialog, so this call returns only after the dialog is closed.
            ElsdControlUIDialog.Show(m_plugInAccess.ServiceProvider,m_configBo,m_statusBo);
        }
        
        public Visibility Visibility
        {
            get { return Visibility.Visible; }
        }

        public string DisplayText
        {
            // Takes its text from the shared routed command, so it always shows ShowControlUIText.
            get { return ((RoutedUICommand) Command).Text; }
        }
    }
}
