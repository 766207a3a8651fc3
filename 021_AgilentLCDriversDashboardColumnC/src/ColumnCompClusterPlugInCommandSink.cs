/*
 * Supplies the dashboard's plug-in commands for the cluster. The device action menu is the base
 * list extended with thermostat on and off actions. The show-control and show-method actions are
 * the TCC classes below, whose CreateDeviceAction returns the concrete RapidControl items. The two
 * thermostat actions are created once per sink and reused on every menu request.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.ColumnCompCluster.Properties;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
    public class ColumnCompClusterPlugInCommandSink : PlugInCommandSink
    {
        public ColumnCompClusterPlugInCommandSink()
        {
        }

        #region -- deviceID Actions --

        /// <summary>
        /// The thermostat entries are appended after the base entries, so they follow the standard
        /// actions in the returned list.
        /// </summary>
        protected override List<MenuItemModel> GetDeviceActions()
        {
            List<MenuItemModel> device_Actions = base.GetDeviceActions();
            device_Actions.Add(SwitchThermostatOnDeviceAction);
            device_Actions.Add(SwitchThermostatOffDeviceAction);
            return device_Actions;
        }

        #endregion

        #region Create Show Device Actions

        /// <summary>
        /// Override hooks the base sink calls to get its show actions; returning the TCC subclasses
        /// routes them to the cluster's own UIs.
        /// </summary>
        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            return new ShowTCCControlUi();
        }

        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            return new ShowTCCMethodUi();
        }

        #endregion

        #region Show Device Specific Screen Configuration Actions

        /// <summary>
        /// Created with the sink and returned unchanged by the property, so every list built by
        /// GetDeviceActions holds this same instance.
        /// </summary>
        private readonly SwitchThermostatOnDeviceAction m_switchThermostatOnDeviceAction =
            new SwitchThermostatOnDeviceAction();
        public SwitchThermostatOnDeviceAction SwitchThermostatOnDeviceAction
        {
            get { return m_switchThermostatOnDeviceAction; }
        }

       
        private readonly SwitchThermostatOffDeviceAction m_switchThermostatOffDeviceAction =
           new SwitchThermostatOffDeviceAction();
        public SwitchThermostatOffDeviceAction SwitchThermostatOffDeviceAction
        {
            get { return m_switchThermostatOffDeviceAction; }
        }

        #endregion

        /// <summary>
        /// Used to identify Thermostat action.
        /// </summary>
        public static readonly RoutedUICommand SwitchThermostatOnCommand = new RoutedUICommand();
        /// <summary>
        /// Used to identify Thermostat action.
        /// </summary>
        public static readonly RoutedUICommand SwitchThermostatOffCommand = new RoutedUICommand();
    }

    /// <summary>
    /// Class to hold ColumnCompClusterMethodUI information.
    /// </summary>
    public class ShowTCCMethodUi : ShowMethodDeviceAction
    {
        /// <summary>
        /// A new method UI item is created on each call.
        /// </summary>
        protected override RapidControl.RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new ShowColumnCompClusterMethodUIInternallyItem();
        }
    }

    /// <summary>
    /// Class to hold ColumnCompClusterControlUI information.
    /// </summary>
    public class ShowTCCControlUi : ShowControlUIDeviceAction
    {
        /// <summary>
        /// A new control UI item is created on each call.
        /// </summary>
        protected override RapidControl.RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new RapidControl.ColumnCompCluster.Actions.ControlUIItem();
        }
    }
}
