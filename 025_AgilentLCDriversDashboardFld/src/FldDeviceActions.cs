using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using ICommand = System.Windows.Input.ICommand;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Fld;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.Fld
{
	/// <summary>
	/// Implements a plugin-DLL interface to the Dashboard client. Uses internal helper
	/// classes to expose the individual actions available to the Dashboard hosting process.
	/// </summary>
	public class FldDeviceActions : PlugInCommandSink
	{
		#region Commands
		/// <summary>
		/// Command used to create the corresponding icon and to take a 3D scan.
		/// </summary>
		public static readonly RoutedUICommand Fld3DScanCommand = new RoutedUICommand();

		/// <summary>
		/// Command used ("SwitchLampOn") to create the corresponding icon.
		/// </summary>
		public static readonly RoutedUICommand SwitchLampOnCommand = new RoutedUICommand();

		/// <summary>
		/// Command used ("SwitchLampOff") to create the corresponding icon.
		/// </summary>
		public static readonly RoutedUICommand SwitchLampOffCommand = new RoutedUICommand();

		#endregion
		
		#region Private data members

		readonly SwitchLampOnDeviceAction m_switchLampOnDeviceAction = new SwitchLampOnDeviceAction();
		readonly SwitchLampOffDeviceAction m_switchLampOffDeviceAction = new SwitchLampOffDeviceAction();
		readonly Fld3DScanDeviceAction m_fld3DScanDeviceAction = new Fld3DScanDeviceAction();

		#endregion

		#region Certain properties

		/// <summary>
		/// Gets a helper object that represents the "Switch Lamp On" context menu action of this driver.
		/// </summary>
		public SwitchLampOnDeviceAction SwitchLampOnDeviceAction
		{
			get
			{
				return m_switchLampOnDeviceAction;
			}
		}

		/// <summary>
		/// Gets a helper object that represents the "Switch Lamp Off" context menu action of this driver.
		/// </summary>
		public SwitchLampOffDeviceAction SwitchLampOffDeviceAction
		{
			get
			{
				return m_switchLampOffDeviceAction;
			}
		}

		/// <summary>
		/// Gets a helper object that represents the "Fld 3DScan" context menu action of this driver.
		/// </summary>
		public Fld3DScanDeviceAction FLD3DScanDeviceAction
		{
			get
			{
				return m_fld3DScanDeviceAction;
			}
		}		
		#endregion

		#region Implementation of abstract methods from base class

		/// <summary>
		/// Returns all icons for this driver, can be called only after the initialization!
		/// </summary>
		protected override List<MenuItemModel> GetDeviceActions()
		{
			// Base actions come first, so the lamp and scan items always follow them in the menu.
			List<MenuItemModel> deviceActions = base.GetDeviceActions();
			deviceActions.Add(SwitchLampOnDeviceAction);
			deviceActions.Add(SwitchLampOffDeviceAction);
			deviceActions.Add(FLD3DScanDeviceAction);
			return deviceActions;
		}	

		/// <summary>
		/// Creates an object used to represent the "Show Control User Interface" context menu item of this driver. 
		/// </summary>
		protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
		{
			return new ShowFldControlUi();
		}

		/// <summary>
		/// Creates an object used to represent the "Show Method User Interface" context menu item of this driver. 
		/// </summary>
		protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
		{
			return new ShowFldMethodUi();
		}

		protected override BalanceDeviceAction CreateBalanceDeviceAction()
		{
			return new BalanceFldDeviceAction();
		}
		
		#endregion
	}

	/// <summary>
	/// Implements handling of the Method-UI context menu item.
	/// </summary>
	public class ShowFldMethodUi : ShowMethodDeviceAction
	{
		protected override ItemBase CreateDeviceAction()
		{
			return new ShowFldMethodUIInternallyItem();
		}		
	}

	/// <summary>
	/// Implements handling of the Control UI context menu item.
	/// </summary>
	public class ShowFldControlUi : ShowControlUIDeviceAction
	{
		protected override ItemBase CreateDeviceAction()
		{
			return new Agilent.LCDrivers.RapidControl.Fld.Actions.ControlUIItem();
		}
	}

	public class BalanceFldDeviceAction : BalanceDeviceAction
	{
		protected override ItemBase CreateDeviceAction()
		{
			return new Agilent.LCDrivers.RapidControl.Fld.Actions.BalanceItem();
		}
	}

	/// <summary>
	/// Implements handling of the "Switch Lamp On" menu item.
	/// </summary>
	public class SwitchLampOnDeviceAction : DashboardDeviceAction
	{
		#region DashboardDeviceAction overrides

		/// <summary>
		/// Gets the command that the Dashboard client assigns to the corresponding menu item.
		/// </summary>
		public override ICommand Command
		{
			get 
			{
				return FldDeviceActions.SwitchLampOnCommand;
			}
		}

		/// <summary>
		/// Creates the internal action item object.
		/// </summary>
		protected override ItemBase CreateDeviceAction()
		{
			return new Agilent.LCDrivers.RapidControl.Fld.Actions.SwitchLampOnItem();
		}

		/// <summary>
		/// Initializes visibility of the corresponding menu item from configuration data BO.
		/// </summary>
		/// <param name="configBo">Base object of configuration data.</param>
		/// <param name="statusBo">Base object of status data.</param>
		protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
		{
			base.OnInitializeItems(configBo, statusBo);
			((FldStatus) statusBo.Status).PropertyChanged += (s, e) =>
				{
					if (e.PropertyName == "FlashLampState")
						Visibility = UpdateVisibility( ((FldStatus) s).FlashLampState);
				};

			// Visibility is set once now so the item is correct before the lamp state first
			// changes.
			Visibility = UpdateVisibility(((FldStatus)statusBo.Status).FlashLampState);
		}
		#endregion

		#region Private helper methods
		
		/// <summary>
		/// Switch Lamp On is offered only when the lamp is Off; On and any other state hide it.
		/// </summary>
		internal static Visibility UpdateVisibility(FldLampStateEnum dadUVLampStateEnum)
		{
			switch (dadUVLampStateEnum)
			{
				case FldLampStateEnum.On:
					return Visibility.Collapsed;
				case FldLampStateEnum.Off:
					return Visibility.Visible;
				default:
					return Visibility.Collapsed;
			}
		}
		#endregion
	}

	/// <summary>
	/// Implements handling of the "Switch Lamp Off" menu item.
	/// </summary>
	public class SwitchLampOffDeviceAction : DashboardDeviceAction
	{
		#region DashboardDeviceAction overrides

		/// <summary>
		/// Gets the command that the Dashboard client assigns to the corresponding menu item.
		/// </summary>
		public override ICommand Command
		{
			get 
			{
				return FldDeviceActions.SwitchLampOffCommand;
			}
		}

		/// <summary>
		/// Creates the internal action item object.
		/// </summary>
		protected override ItemBase CreateDeviceAction()
		{
			return new Agilent.LCDrivers.RapidControl.Fld.Actions.SwitchLampOffItem();
		}

		/// <summary>
		/// Initializes visibility of the corresponding menu item from configuration data BO.
		/// </summary>
		/// <param name="configBo">Base object of configuration data.</param>
		/// <param name="statusBo">Base object of status data.</param>
		protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
		{
			base.OnInitializeItems(configBo, statusBo);
			((FldStatus)statusBo.Status).PropertyChanged += (s, e) =>
				{
					if (e.PropertyName == "FlashLampState")
						Visibility = UpdateVisibility(((FldStatus)s).FlashLampState);
				};

			Visibility = UpdateVisibility(((FldStatus)statusBo.Status).FlashLampState);
		}
		#endregion

		#region Private helper methods
		
		private static Visibility UpdateVisibility(FldLampStateEnum fldUVLampStateEnum)
		{
			// Set the other way around due to XOR.
			if (SwitchLampOnDeviceAction.UpdateVisibility(fldUVLampStateEnum) == Visibility.Collapsed)
				return Visibility.Visible;
			else
				return Visibility.Collapsed;
		}
		#endregion
	}

	/// <summary>
	/// Implements handling of the "Fld3DScan" menu item.
	/// </summary>
	public class Fld3DScanDeviceAction : DashboardDeviceAction
	{
		/// <summary>
		/// Gets the command that the Dashboard client assigns to the corresponding menu item.
		/// </summary>
		public override ICommand Command
		{
			get { return FldDeviceActions.Fld3DScanCommand; }
		}

		/// <summary>
		/// Creates the internal action item object.
		/// </summary>
		protected override ItemBase CreateDeviceAction()
		{
			return new Agilent.LCDrivers.RapidControl.Fld.Actions.Take3DScanActionItem();
		}

		/// <summary>
		/// Initializes visibility of the corresponding menu item according to configuration data BO.
		/// </summary>
		/// <param name="configBo">Base object of configuration data.</param>
		/// <param name="statusBo">Base object of status data.</param>
		protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
		{
			base.OnInitializeItems(configBo, statusBo);
			base.OnInitializeItems(configBo, statusBo);
			// The item is Hidden rather than Collapsed when the setting is off, so it keeps its
			// place in the layout.
			if (ApplicationCustomization.ApplicationCustomization.Settings.FLD3DScanEnabled)
				Visibility = Visibility.Visible;
			else
				Visibility = Visibility.Hidden;
		}
	}
}
