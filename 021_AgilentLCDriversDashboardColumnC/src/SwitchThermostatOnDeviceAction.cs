/*
 * Dashboard action that switches the thermostats on, offered only while AllThermostatOn is false.
 * It exposes the shared command from the plug-in command sink and creates the switch-on item. It
 * keeps its visibility in step with the cluster status.
 */
using System.Windows;
using System.Windows.Input;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using ICommand = System.Windows.Input.ICommand;
using ItemBase = Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
	/// <summary>
	/// An <see cref="ICommand"/> to switch the Thermostat on.
	/// </summary>
	public class SwitchThermostatOnDeviceAction : DashboardDeviceAction
	{
		public override ICommand Command
		{
			get { return ColumnCompClusterPlugInCommandSink.SwitchThermostatOnCommand; }
		}

		protected override ItemBase CreateDeviceAction()
		{
			return new SwitchAllThermostatOnItem();
		}

		protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
		{
			base. OnInitializeItems(configBo, statusBo);

			// Make the UI invisible until we have a valid state
			Visibility = Visibility.Collapsed;

			// The handler reads the new value from the sender. It then calls
			// CommandManager.InvalidateRequerySuggested so that bound commands re-evaluate whether
			// they can run.
			var columnCompClusterStatus = (ColumnCompClusterStatus) statusBo.Status;

			// make it stay in sync with the ColumnCompClusterState
			columnCompClusterStatus.PropertyChanged += (s, e) =>
				{
					if (e.PropertyName == "AllThermostatOn")
					{
						Visibility = UpdateVisibility((s as ColumnCompClusterStatus).AllThermostatOn);
						CommandManager.InvalidateRequerySuggested();
					}
				};

			Visibility = UpdateVisibility(((ColumnCompClusterStatus)statusBo.Status).AllThermostatOn);
		}

		/// <summary>
		/// Internal so that the switch-off action can derive its own visibility by inverting this
		/// result. True gives Collapsed and false gives Visible.
		/// </summary>
		internal static Visibility UpdateVisibility(bool thermostatOn)
		{
			return thermostatOn ? Visibility.Collapsed : Visibility.Visible;
		}
	}
}
