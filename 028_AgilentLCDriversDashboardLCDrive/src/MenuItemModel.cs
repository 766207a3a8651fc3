using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using System.Windows.Input;
using ICommand = System.Windows.Input.ICommand;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
	/// <summary>
	/// Base class for any item shown in a Plug-In menu. Handles visibility. Special behavior is defined in derived classes.
	/// </summary>
    public class MenuItemModel : NotifyPropertyChangedImpl
    {
        private IConfiguration m_config;
        private IStatus m_status;
		private Visibility m_visibility;
		private string m_name;

        /// <summary>
        /// Config and status are stored before the hook runs, so overrides can already use
        /// Configuration and Status. Null arguments throw NullReferenceException.
        /// </summary>
        internal void InitializeItem(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            m_config = configBo.Config;
            m_status = statusBo.Status;
            OnInitializeItems(configBo, statusBo);
        }

        protected virtual void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
        }

        internal void UpdateConfiguration()
        {
            OnUpdateConfiguration();
        }

        protected virtual void OnUpdateConfiguration()
        {
        }

        /// <summary>
		/// Gets or sets the visibility of the item.
		/// </summary>
		/// <value>The visibility.</value>
        public Visibility Visibility
        {
            get { return m_visibility; }
            set
            {
                // PropertyChanged is raised only on a real change. The field starts as Visible,
                // the default value of the Visibility enum.
                if (m_visibility != value)
                {
                    m_visibility = value;
                    OnPropertyChanged("Visibility");
                }
            }
        }

		/// <summary>
		/// Gets or sets the name of the item.
		/// </summary>
		/// <value>The name.</value>
        public string Name
        {
            get { return m_name; }
            set { SetProperty(ref m_name, value, "Name"); }
        }

	    /// <summary>
		/// Accessor for the status object.
		/// </summary>
		/// <value>The status.</value>
	    protected IStatus Status
	    {
	        get { return m_status; }
	    }

	    /// <summary>
		/// Accessor for the configuration object.
		/// </summary>
		/// <value>The configuration.</value>
	    protected IConfiguration Configuration
	    {
	        get { return m_config; }
	    }
    }

	/// <summary>
	/// Base class for device action items within plugin menus.
	/// </summary>
    public abstract class DashboardDeviceAction : MenuItemModel
    {
        /// <summary>
        /// Created once in the constructor and never replaced.
        /// </summary>
        private readonly ItemBase m_deviceAction;
        private DeviceActionExecuter m_deviceActionExecuter; // set after creation

		/// <summary>
		/// Creates the device action.
		/// </summary>
		/// <returns></returns>
        protected abstract ItemBase CreateDeviceAction();

		/// <summary>
		/// Gets the command for binding.
		/// </summary>
		/// <value>The command.</value>
        public abstract ICommand Command { get; }
        
        /// <summary>
		/// Constructor
		/// </summary>
        protected DashboardDeviceAction()
	    {
	        // CreateDeviceAction runs from this base constructor, before the derived constructor
	        // body. It must return a non-null item, because a null result throws here when Name is
	        // read.
	        m_deviceAction = CreateDeviceAction();
	        Name = m_deviceAction.Name;
	        Visibility = Visibility.Visible;
	    }

        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            // This only collapses the item. Nothing here makes it visible again when the setting
            // is off.
            if (ApplicationCustomization.ApplicationCustomization.Settings.HideShowMethodInDashboardMenu && DeviceAction is ShowMethodUIInternallyItem)
            {
                Visibility = Visibility.Collapsed;
            }

            // The device item is initialized after the visibility check, using the service
            // provider of the configuration.
            DeviceAction.Initialize(configBo, statusBo, configBo.Config.ServiceProvider);
        }

        public void Execute(object param)
        {
            OnExecute(param);
        }

        protected virtual void OnExecute(object param)
        {
            // Calling Execute before an executer is assigned throws NullReferenceException;
            // CanExecute guards against this case.
            m_deviceActionExecuter.Execute(m_deviceAction);
        }

        public bool CanExecute(object parameter)
        {
            return OnCanExecute(parameter);
        }

        protected virtual bool OnCanExecute(object param)
        {
            // Returns false until SetConfiguration assigns the executer, and whenever the device
            // item reports itself disabled.
            return m_deviceActionExecuter != null && m_deviceAction != null && m_deviceAction.Enabled;
        }

        /// <summary>
        /// Gets the device action.
        /// </summary>
        public ItemBase DeviceAction
        {
            get { return m_deviceAction; }
        }
        internal DeviceActionExecuter DeviceActionExecuter
        {
            get { return m_deviceActionExecuter; }
            set { m_deviceActionExecuter = value; }
        }
    }

	/// <summary>
	/// Standard implementation of ShowMethodUI device action item.
	/// </summary>
    public abstract class ShowMethodDeviceAction : DashboardDeviceAction
    {
		/// <summary>
		/// Gets the command to show the method UI.
		/// </summary>
        public override ICommand Command
        {
            // This static command is shared by every sink. Derived classes still have to supply
            // CreateDeviceAction.
            get { return PlugInCommandSink.ShowMethodCommand; }
        }
    }

	/// <summary>
	/// Standard implementation of showing the control UI.
	/// </summary>
    public abstract class ShowControlUIDeviceAction : DashboardDeviceAction
    {
	    /// <summary>
		/// Gets the command to show the control UI.
		/// </summary>
        public override ICommand Command
        {
            get { return PlugInCommandSink.ShowControlUICommand; }
        }
    }

	/// <summary>
	/// Standard implementation of balance device action item.
	/// </summary>
    public abstract class BalanceDeviceAction : DashboardDeviceAction
    {
		/// <summary>
		/// Gets the command to perform a balance
		/// </summary>
        public override ICommand Command
        {
            get { return PlugInCommandSink.BalanceCommand; }
        }
    }

	/// <summary>
	/// Standard implementation of the IdentifyDevice action item.
	/// </summary>
    public class IdentifyDeviceDeviceAction : DashboardDeviceAction
    {
		/// <summary>
		/// Gets the command to start the identify device UI.
		/// </summary>
        public override ICommand Command
        {
            get { return PlugInCommandSink.IdentifyDeviceCommand; }
        }

		/// <summary>
		/// Creates the identify device rapid control UI device action.
		/// </summary>
		/// <returns>New instance of the rapid control UI device action</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new IdentifyDeviceItem();
        }
    }

    /// <summary>
    /// Wrapper Item to prevent displaying unsupported ErrorMethod in menu.
    /// </summary>
    public class ShowErrorMethodDeviceActions : MenuItemModel
    {
        /// <summary>
        /// Initializes the specified configuration bo.
        /// </summary>
        /// <param name="configBo">The configuration bo.</param>
        /// <param name="statusBo">The status bo.</param>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // Subscribing before reading the current value means no change of ErrorMethodSupported
            // is missed in between. The sender is cast to ILCStatus, so the status object must
            // implement that interface.
            statusBo.Status.PropertyChanged +=
                (s, e) =>
                {
                    if (e.PropertyName == "ErrorMethodSupported")
                    {
                        Visibility = GetVisibility((ILCStatus)s);
                    }
                };
            Visibility = GetVisibility(statusBo.Status);
            // Name is set only here, so it stays null until the item has been initialized.
            Name = Properties.Resources.ErrorMethod;
        }

        internal static Visibility GetVisibility(ILCStatus status)
        {
            // Collapsed rather than Hidden, so the entry takes no space in the menu.
            return status.ErrorMethodSupported ? Visibility.Visible : Visibility.Collapsed;
        }
    }

	/// <summary>
	/// Default implementation of the set error method device action.
	/// </summary>
    public class SetErrorMethodDeviceAction : DashboardDeviceAction
    {
		/// <summary>
		/// Gets the set error method command.
		/// </summary>
        public override ICommand Command
        {
            get { return PlugInCommandSink.SetErrorMethodCommand; }
        }

		/// <summary>
		/// Creates the set error method item.
		/// </summary>
		/// <returns></returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new SetErrorMethodItem();
        }
    }

	/// <summary>
	/// Default implementation of the clear error method action item.
	/// </summary>
    public class ClearErrorMethodDeviceAction : DashboardDeviceAction
    {
		/// <summary>
		/// Gets the clear error method action item.
		/// </summary>
        public override ICommand Command
        {
            get { return PlugInCommandSink.ClearErrorMethodCommand; }
        }
		/// <summary>
		/// Creates the clear error method rapid control method item.
		/// </summary>
		/// <returns></returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new ClearErrorMethodItem();
        }
    }
}
