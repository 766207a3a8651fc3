using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using System.Windows.Input;
using ICommand = System.Windows.Input.ICommand;
using Agilent.DriverBase.DriverBaseBO;
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
	/// <summary>
	/// Base class of all PlugIn commandsinks. Contains standard default handling for LC-Devices
	/// </summary>
	public abstract class PlugInCommandSink : CommandSink
	{
		#region Device Commands_
		/// <summary>
		/// Shows the method UI not obligatory; only if the item is given.
		/// </summary>
		public static readonly RoutedUICommand ShowMethodCommand = new RoutedUICommand();
		/// <summary>
		/// Shows the control UI.
		/// </summary>
		public static readonly RoutedUICommand ShowControlUICommand = new RoutedUICommand();
		/// <summary>
		/// Sets the driver into the detector error state.
		/// </summary>
		public static readonly RoutedUICommand SetErrorMethodCommand = new RoutedUICommand();
		/// <summary>
		/// Resets the driver error state.
		/// </summary>
		public static readonly RoutedUICommand ClearErrorMethodCommand = new RoutedUICommand();
		/// <summary>
		/// Shows identify information about the driver.
		/// </summary>
		public static readonly RoutedUICommand IdentifyDeviceCommand = new RoutedUICommand();
		/// <summary>
		/// Performs a balance on the detector.
		/// </summary>
		public static readonly RoutedUICommand BalanceCommand = new RoutedUICommand();
		#endregion


		/// <summary>
		/// These three fields stay null unless a derived class overrides the matching Create
		/// method. The remaining actions are always created by their field initializers.
		/// </summary>
		private readonly ShowMethodDeviceAction m_showMethodDeviceAction;
		private readonly ShowControlUIDeviceAction m_showControlDeviceAction;

		private readonly BalanceDeviceAction m_balanceDeviceAction;
		private readonly IdentifyDeviceDeviceAction m_identifyDeviceAction = new IdentifyDeviceDeviceAction();

		private readonly ShowErrorMethodDeviceActions m_showErrorMethodDeviceAction = new ShowErrorMethodDeviceActions();
		private readonly SetErrorMethodDeviceAction m_setErrorMethodDeviceAction = new SetErrorMethodDeviceAction();
		private readonly ClearErrorMethodDeviceAction m_clearErrorMethodDeviceAction = new ClearErrorMethodDeviceAction();
		/// <summary>
		/// One executer is shared by all device actions of this sink.
		/// </summary>
		private readonly DeviceActionExecuter m_deviceActionHost = new DeviceActionExecuter();

		/// <summary>
		/// protect construction
		/// </summary>
		protected PlugInCommandSink()
		{
			// These virtual calls run before the derived constructor body, so overrides must not
			// rely on state that body sets. Returning null leaves the entry out of
			// GetDeviceActions.
			m_showMethodDeviceAction = CreateShowMethodUIDeviceAction();
			m_showControlDeviceAction = CreateShowControlUIDeviceAction();
			m_balanceDeviceAction = CreateBalanceDeviceAction();
		}

		#region public accessors
		/// <summary>
		/// Gets the device action host.
		/// </summary>
		internal DeviceActionExecuter DeviceActionHost
		{
			get { return m_deviceActionHost; }
		}

		/// <summary>
		/// Gets the method UI item to display methods.
		/// </summary>
		public ShowMethodDeviceAction ShowMethodDeviceAction
		{
			get { return m_showMethodDeviceAction; }
		}

		/// <summary>
		/// Gets the control UI item to display diagnose screen.
		/// </summary>
		public ShowControlUIDeviceAction ShowControlDeviceAction
		{
			get { return m_showControlDeviceAction; }
		}

		/// <summary>
		/// Gets the identify device action to display identify dialog.
		/// </summary>
		public IdentifyDeviceDeviceAction IdentifyDeviceAction
		{
			get { return m_identifyDeviceAction; }
		}

		/// <summary>
		/// Gets the set error method device action to set the device in error state.
		/// </summary>
		public SetErrorMethodDeviceAction SetErrorMethodDeviceAction
		{
			get { return m_setErrorMethodDeviceAction; }
		}

		/// <summary>
		/// Gets the balance command.
		/// </summary>
		public BalanceDeviceAction BalanceDeviceAction
		{
			get { return m_balanceDeviceAction; }
		}

		/// <summary>
		/// Gets the clear error method to recover error state.
		/// </summary>
		public ClearErrorMethodDeviceAction ClearErrorMethodDeviceAction
		{
			get { return m_clearErrorMethodDeviceAction; }
		}

		/// <summary>
		/// Gets the wrapper item to prevent error method to be displayed if not supported.
		/// </summary>
		public ShowErrorMethodDeviceActions ShowErrorMethodDeviceAction
		{
			get { return m_showErrorMethodDeviceAction; }
		}
		#endregion

		/// <summary>
		/// Sets the configuration of the sink with the API supporting the full functionality without PlugIn support.
		/// </summary>
		/// <param name="configBo">The configuration business object.</param>
		/// <param name="statusBo"> The status business object.</param>
		public void SetConfiguration(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
		{
			// This works only while GetCommandHandler returns an empty list. Otherwise the other
			// overload throws ArgumentException.
			SetConfiguration(null, configBo, statusBo);
		}

		/// <summary>
		/// Sets the configuration of the sink.
		/// </summary>
		/// <param name="plugIn">base interface to a PlugIn, might be null, but some functionality may not work. See Exception.</param>
		/// <param name="configBo">The configuration business object.</param>
		/// <param name="statusBo">The status BO. This object is mainly readonly, but Error events will inform about </param>
		public void SetConfiguration(IPlugInAccess plugIn, IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
		{
			// init items
			var items = GetDeviceActions();
			// Device actions are initialized and registered first, so they stay registered even if
			// the check below throws.
			InitializeItems(items, configBo, statusBo);

            var deviceCommands = GetCommandHandler();
			if (plugIn != null)
			{
                InitializeItems(plugIn, deviceCommands, configBo, statusBo);
            }
		    else if (deviceCommands.Count > 0)
		    {
                 throw new ArgumentException("When using CommandHandle for DeviceAction, the plugIn argument is not allowed to be null");
		    }
		}

		/// <summary>
		/// Returns a List of custom defined commands.
		/// </summary>
		protected virtual List<CommandHandler> GetCommandHandler()
		{
		    // Empty by default. A derived sink that returns handlers must pass a non-null plugIn
		    // to SetConfiguration.
		    return new List<CommandHandler>();
		}

	    /// <summary>
		/// Gets all device action.
		/// </summary>
		/// <returns></returns>
		protected virtual List<MenuItemModel> GetDeviceActions()
		{
		    // A new list is built on each call, and UpdateConfiguration calls this again.
		    // Overrides must therefore return the same item instances that SetConfiguration
		    // initialized.
		    var runningActions = new List<MenuItemModel>();
            if (ShowControlDeviceAction != null) runningActions.Add(ShowControlDeviceAction);
            if (ShowMethodDeviceAction != null) runningActions.Add(ShowMethodDeviceAction);
            if (BalanceDeviceAction != null) runningActions.Add(BalanceDeviceAction);

			// These four are never null. The error method wrapper has no command; it only controls
			// menu visibility.
			runningActions.Add(IdentifyDeviceAction);	
			runningActions.Add(ShowErrorMethodDeviceAction);
			runningActions.Add(SetErrorMethodDeviceAction);
			runningActions.Add(ClearErrorMethodDeviceAction);

			return runningActions;
		}

		/// <summary>
		/// Reads the action configuration.
		/// </summary>
		/// <param name="deviceActions">The device actions.</param>
		/// <param name="configBo">Configuration of the device</param>
		/// <param name="statusBo">Status of the device</param>
		private void InitializeItems(IEnumerable<MenuItemModel> deviceActions, IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
		{
			foreach (MenuItemModel action in deviceActions)
			{
				// Items that are not a DashboardDeviceAction, such as the error method wrapper,
				// get no command and are only initialized.
				DashboardDeviceAction dashboardAction = action as DashboardDeviceAction;
				if (dashboardAction != null)
				{
					// The executer is assigned before the command is registered, because
					// CanExecute returns false while it is null.
					dashboardAction.DeviceActionExecuter = DeviceActionHost;
					RegisterCommand(dashboardAction.Command, dashboardAction.CanExecute, dashboardAction.Execute);
				}
				// configBo and statusBo must not be null, because InitializeItem reads Config and
				// Status from them.
				action.InitializeItem(configBo, statusBo);
			}
		}

		/// <summary>
		/// Updates the configuration.
		/// </summary>
		public void UpdateConfiguration()
		{
			var items = GetDeviceActions();
			foreach (MenuItemModel action in items)
			{
				action.UpdateConfiguration();
			}
		}

		/// <summary>
		/// Reads the action configuration.
		/// </summary>
		/// <param name="plugIn">The plug in.</param>
		/// <param name="deviceCommands">The device commands.</param>
		/// <param name="configBo">Configuration of the device</param>
		/// <param name="statusBo">Status of the device</param>
		private void InitializeItems(IPlugInAccess plugIn, IEnumerable<CommandHandler> deviceCommands, IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
		{
			// Each handler is registered before it is configured with the plug-in, config and
			// status objects.
			foreach (CommandHandler command in deviceCommands)
			{
				RegisterCommand(command.Command, ((ICommand)command).CanExecute, ((ICommand)command).Execute);
				command.Configure(plugIn, configBo, statusBo);
			}
		}

		/// <summary>
		/// Creates the method UI device action.
		/// </summary>
		/// <returns></returns>
		protected virtual ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
		{
			return null;
		}

		/// <summary>
		/// Creates the control UI device action.
		/// </summary>
		/// <returns></returns>
		protected virtual ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
		{
			return null;
		}

		/// <summary>
		/// Creates the balance device action.
		/// </summary>
		/// <returns></returns>
		protected virtual BalanceDeviceAction CreateBalanceDeviceAction()
		{
			return null;
		}
	}
}
