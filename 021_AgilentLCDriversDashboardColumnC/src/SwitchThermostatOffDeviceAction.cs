/*
 * Dashboard action that switches the thermostats off, shown only while the cluster reports
 * AllThermostatOn as true. Its visibility inverts the switch-on action's rule, so exactly one of
 * the two actions is visible for any value of AllThermostatOn.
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
  /// An <see cref="ICommand"/> to switch the Thermostat off.
  /// </summary>
  public class SwitchThermostatOffDeviceAction : DashboardDeviceAction
	{
    public override ICommand Command
    {
      get { return ColumnCompClusterPlugInCommandSink.SwitchThermostatOffCommand; }
    }

	  protected override ItemBase CreateDeviceAction()
	  {
		  return new SwitchAllThermostatOffItem();
	  }

	  protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
	  {
		  base. OnInitializeItems(configBo, statusBo);

		  // Stays hidden until the current state is read below.
		  Visibility = Visibility.Collapsed;

		  // Subscribing before reading the current value means a change that arrives in between is
		  // still applied. After each update, WPF is asked to requery the CanExecute state of its
		  // commands.
		  var columnCompClusterStatus = (ColumnCompClusterStatus)statusBo.Status;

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

	  private static Visibility UpdateVisibility(bool thermostatOn)
		{
			// For example, AllThermostatOn true gives Collapsed from the switch-on rule, so this
			// returns Visible.
			return (SwitchThermostatOnDeviceAction.UpdateVisibility(thermostatOn) == Visibility.Collapsed) ? Visibility.Visible : Visibility.Collapsed;
		}
	}
}
