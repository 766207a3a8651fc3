/*
 * Builds the valve's dashboard menu. The sink adds a toggle action and a set-position action to
 * the base device actions and supplies its own control UI action. Each action shows or hides
 * itself from the valve configuration when its items are initialized. Toggle and set-position
 * exclude each other: a valve with at most two positions shows toggle, and one with more shows
 * set-position. The actions expose the two static routed commands, so one handler bound to a
 * command serves every sink instance.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Valve.Actions;
using Agilent.LCDrivers.Valve.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Valve
{
    /// <summary>
    /// The valve's menu actions: the valve driver's position items and its control UI, offered as the driver offers them.
    /// </summary>
    public class ValvePlugInCommandSink : PlugInCommandSink
    {
        /// <summary>
        /// These are static, so every sink and action refers to the same two command objects; a
        /// binding registered once handles the entry in every valve menu.
        /// </summary>
        public static readonly RoutedUICommand ToggleValvePositionCommand = new RoutedUICommand();
        public static readonly RoutedUICommand SetValvePositionCommand = new RoutedUICommand();

        /// <summary>
        /// Each sink owns one instance of each action, created with the sink, so GetDeviceActions
        /// adds the same objects on every call.
        /// </summary>
        private readonly ToggleValvePositionDeviceAction m_toggleValvePositionDeviceAction = new ToggleValvePositionDeviceAction();
        private readonly SetValvePositionDeviceAction m_setValvePositionDeviceAction = new SetValvePositionDeviceAction();

        public ToggleValvePositionDeviceAction ToggleValvePositionDeviceAction
        {
            get { return m_toggleValvePositionDeviceAction; }
        }

        public SetValvePositionDeviceAction SetValvePositionDeviceAction
        {
            get { return m_setValvePositionDeviceAction; }
        }

        protected override List<MenuItemModel> GetDeviceActions()
        {
            // The valve entries are appended after whatever the base returns, and that same list
            // is extended and handed back.
            var deviceActions = base.GetDeviceActions();
            deviceActions.Add(ToggleValvePositionDeviceAction);
            deviceActions.Add(SetValvePositionDeviceAction);
            return deviceActions;
        }

        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            return new ShowValveControlUi();
        }
    }

    /// <summary>
    /// Shows the valve driver's control UI; only pressure cluster partners have one.
    /// </summary>
    public class ShowValveControlUi : ShowControlUIDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ControlUIItem();
        }

        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            // The cast expects a ValveConfig, and any other config type throws
            // InvalidCastException. The entry is collapsed unless the valve's capability set
            // reports pressure cluster partner support.
            Visibility = ((ValveConfig)configBo.Config).DeviceCapability.SupportedValveCapabilities.IsPressureClusterPartnerSupported
                ? Visibility.Visible
                : Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Switches a two position valve to its other position.
    /// </summary>
    public class ToggleValvePositionDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            // This returns the shared static command, not a per-instance one, so bindings for
            // ValvePlugInCommandSink.ToggleValvePositionCommand reach this entry.
            get { return ValvePlugInCommandSink.ToggleValvePositionCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new ToggleValvePosItem();
        }

        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            // For example, NumPositions 2 gives Visible and 6 gives Collapsed; any value of 2 or
            // less, including 0 or 1, keeps toggle visible.
            Visibility = ((ValveConfig)configBo.Config).NumPositions > 2 ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    /// <summary>
    /// Opens the position dialog of a valve with more than two positions.
    /// </summary>
    public class SetValvePositionDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return ValvePlugInCommandSink.SetValvePositionCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SetValvePosItem();
        }

        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            // This is the exact opposite test of the toggle action, so for any NumPositions only
            // one of the two entries is visible: 6 shows this one and 2 hides it.
            Visibility = ((ValveConfig)configBo.Config).NumPositions > 2 ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
