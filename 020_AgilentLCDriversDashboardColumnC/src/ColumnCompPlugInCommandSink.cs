/*
 * Supplies the column compartment's commands and device actions to the dashboard's plug-in command
 * sink. Five routed commands are shared statically; only SwitchColumnValveCommand carries display
 * text and a name from resources, and it is owned by ColumnCompUI. Each sink holds one instance of
 * each of three device actions for its lifetime and appends them to the base list in
 * GetDeviceActions. It also overrides the two factory methods so the control and method entries
 * create the compartment's own RapidControl items.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    public class ColumnCompPlugInCommandSink : PlugInCommandSink
    {
        public static readonly RoutedUICommand SwitchValveCommand = new RoutedUICommand();
        public static readonly RoutedUICommand SwitchThermostatOnCommand = new RoutedUICommand();
        public static readonly RoutedUICommand SwitchThermostatOffCommand = new RoutedUICommand();
        public static readonly RoutedUICommand SwitchValveToPositionCommand = new RoutedUICommand();

        public static readonly RoutedUICommand SwitchColumnValveCommand = new RoutedUICommand(
            Properties.Resources.SwitchValveText, Properties.Resources.SwitchValveName, typeof(ColumnCompUI));

        public SwitchThermostatOnDeviceAction SwitchThermostatOnDeviceAction
        {
            get
            {
                return m_switchThermostatOnDeviceAction;
            }
        }
        public SwitchThermostatOffDeviceAction SwitchThermostatOffDeviceAction
        {
            get
            {
                return m_switchThermostatOffDeviceAction;
            }
        }
        public SwitchValveToPositionDeviceAction SwitchValveToPositionDeviceAction
        {
            get
            {
                return m_switchValveToPositionDeviceAction;
            }
        }

        /// <summary>
        /// Keeps the base entries first and adds thermostat on, thermostat off and
        /// valve-to-position in that order; every call hands out the same three action instances.
        /// </summary>
        protected override List<MenuItemModel> GetDeviceActions()
        {
            var returnList = base.GetDeviceActions();
            returnList.Add(SwitchThermostatOnDeviceAction);
            returnList.Add(SwitchThermostatOffDeviceAction);
            returnList.Add(SwitchValveToPositionDeviceAction);

            return returnList;
        }

        #region privates

        /// <summary>
        /// Created once together with the sink and exposed through the read-only properties above,
        /// so every menu list refers to the same objects.
        /// </summary>
        readonly SwitchThermostatOnDeviceAction m_switchThermostatOnDeviceAction = new SwitchThermostatOnDeviceAction();
        readonly SwitchThermostatOffDeviceAction m_switchThermostatOffDeviceAction = new SwitchThermostatOffDeviceAction();
        readonly SwitchValveToPositionDeviceAction m_switchValveToPositionDeviceAction = new SwitchValveToPositionDeviceAction();
        #endregion

        /// <summary>
        /// Overrides the base factory that supplies the control entry; ShowTCCControlUi in turn
        /// creates a ControlUIItem, just as ShowTCCMethodUi creates the method item.
        /// </summary>
        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            return new ShowTCCControlUi();
        }
        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            return new ShowTCCMethodUi();
        }
    }

    public class ShowTCCMethodUi : ShowMethodDeviceAction
    {
        protected override RapidControl.RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new RapidControl.ColumnComp.ShowColumnCompMethodUIInternallyItem();
        }
    }

    public class ShowTCCControlUi : ShowControlUIDeviceAction
    {
        protected override RapidControl.RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new RapidControl.ColumnComp.Actions.ControlUIItem();
        }
    }
}
