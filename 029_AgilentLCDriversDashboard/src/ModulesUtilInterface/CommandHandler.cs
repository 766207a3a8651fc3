/*
 * Base class that exposes a device control action as a WPF command: a derived class builds the
 * driver command in CreateCommand, and this class sends it through the control command service.
 * Configure must be called first; it stores the configuration, status and plug-in access objects,
 * looks up the service, and hooks configuration changes to OnUpdateConfiguration. Until then, or
 * whenever control is not allowed, CanExecute reports false.
 */
using System;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using System.Windows;
using System.Windows.Controls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;
using System.Windows.Input;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public abstract class CommandHandler : NotifyPropertyChangedImpl, ICommandHandler
    {
        public IControlCommandService m_controlCommandService;

        public abstract System.Windows.Input.ICommand Command { get; }

        protected abstract Agilent.DriverBase.DriverBaseBO.ICommand CreateCommand();

        IGenericConfigBO m_configBo;
        protected IGenericConfigBO ConfigBo
        {
            get { return m_configBo; }
        }
        private IControlCommandService ControlCommandService
        {
            get { return m_controlCommandService; }
            set { m_controlCommandService = value; }
        }

        IStatus m_status;
        protected IStatus Status
        {
            get { return m_status; }
        }

        #region ICommand Members

        bool System.Windows.Input.ICommand.CanExecute(object parameter)
        {
            // False if Configure has not run, if the service provider had no
            // IControlCommandService, or if the plug-in does not currently allow control; only
            // after these checks pass is the derived OnCanExecute asked.
            if ( null == ControlCommandService || null == m_plugInAccess || m_plugInAccess.IsControlAllowed != true  )
            {
                return false;
            }
            else
            {
                return OnCanExecute(parameter);
            }
        }

        protected virtual bool OnCanExecute(object parameter)
        {
            return true;
        }

        void System.Windows.Input.ICommand.Execute(object parameter)
        {
            // Each execution builds a new command and sends it for direct control without checking
            // CanExecute again.
            Agilent.DriverBase.DriverBaseBO.ICommand command = CreateCommand();
            this.ControlCommandService.DoDirectControl(command);
        }

        event EventHandler System.Windows.Input.ICommand.CanExecuteChanged
        {
            add { throw new NotImplementedException(); }
            remove { throw new NotImplementedException(); }
        }

        #endregion

        IPlugInAccess m_plugInAccess;
        public void Configure(IPlugInAccess plugInAccess, IGenericConfigBO configBo, IGenericStatusBO statusBo)
        {
            m_configBo = configBo;

            m_status = statusBo.Status;
            m_plugInAccess = plugInAccess;
            // The service comes from the configuration's service provider; if no service is
            // registered the result is null, which keeps CanExecute false.
            ControlCommandService = (IControlCommandService)configBo.Config.ServiceProvider.GetService(typeof(IControlCommandService));

            // Only a RoutedUICommand supplies a display text; for any other command DisplayText
            // keeps its current value.
            if (this.Command is RoutedUICommand)
            {
                DisplayText = ((RoutedUICommand)this.Command).Text;
            }

            // Each call to Configure adds another handler, so configuring twice runs
            // OnUpdateConfiguration twice per change.
            m_configBo.Config.ObjectChanged += (e, s) => OnUpdateConfiguration();
            // Runs last so that overrides see the configuration, status and service already set.
            OnConfigure();
        }
        protected virtual void OnUpdateConfiguration()
        {
        }
        protected virtual void OnConfigure()
        {
        }


        private Visibility m_visibility = Visibility.Visible;
        public Visibility Visibility
        {
            get { return m_visibility; }
            set
            {
                if ( m_visibility != value )
                {
                    m_visibility = value;
                    OnPropertyChanged("Visibility");
                }
            }
        }

        private string m_displayText;
        public string DisplayText
        {
            get { return m_displayText; }
            protected set
            {
                if ( m_displayText != value )
                {
                    m_displayText = value;
                    OnPropertyChanged("DisplayText");
                }
            }
        }

    }
}
