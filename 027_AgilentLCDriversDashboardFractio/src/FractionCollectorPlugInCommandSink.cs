using System.Collections.Generic;
using System.Windows.Input;

using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.FractionCollector;
using Agilent.LCDrivers.RapidControl.FractionCollector.Actions;
using RCDriverBase = Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.Dashboard.FractionCollector
{
    /// <summary>
    /// This is the Plugin CommandSink core Class for the FractionCollector
    /// </summary>
    public class FractionCollectorPlugInCommandSink : PlugInCommandSink
    {
        /// <summary>
        /// These commands are static, so every plug-in instance and every device action routes
        /// through the same command objects; handlers bind to them by identity.
        /// </summary>
        public static RoutedUICommand ShowEditWellPlateUICommand
            = new RoutedUICommand();

        public static RoutedUICommand ShowAssignWellPlateUICommand
            = new RoutedUICommand();

        public static RoutedUICommand ResetCommand
            = new RoutedUICommand();
        public static RoutedUICommand HomeArmCommand
            = new RoutedUICommand();
        public static RoutedUICommand ResetFractionVolumeCommand
            = new RoutedUICommand();
        public static RoutedUICommand ResetFunnelTrayVolumeCommand
            = new RoutedUICommand();
        public static RoutedUICommand SwitchThermostatOnCommand
            = new RoutedUICommand();
        public static RoutedUICommand SwitchThermostatOffCommand = new RoutedUICommand();
        public static RoutedUICommand SwitchTrayIlluminationOnCommand
           = new RoutedUICommand();
        public static RoutedUICommand SwitchTrayIlluminationOffCommand = new RoutedUICommand();

        #region PlugInCommandSink Implementation
        /// <summary>
        /// This method returns all FC actions which are available for this module
        /// </summary>
        /// <returns>List of DashboardDeviceAction for fraction Collector</returns>
        protected override List<MenuItemModel> GetDeviceActions()
        {
            // The base list comes first so generic module actions stay ahead of the collector
            // actions; the order of the adds below is the order the menu shows them in.
            var menuItemModelList = base.GetDeviceActions();
            menuItemModelList.Add(ShowEditWellPlateDeviceAction);
            menuItemModelList.Add(ShowAssignWellPlateDeviceAction);
            menuItemModelList.Add(ResetDeviceActon);
            menuItemModelList.Add(HomeArmDeviceActon);
            menuItemModelList.Add(ResetFractionVolumeDeviceActon);
            menuItemModelList.Add(ResetFunnelTrayVolumeDeviceActon);
            // Both thermostat entries are always added; each one hides itself by status, so only
            // one of the pair is visible at a time.
            menuItemModelList.Add(SwitchThermostatOnDeviceActon);
            menuItemModelList.Add(SwitchThermostatOffDeviceActon);
            // The illumination pair works the same way as the thermostat pair, with each entry
            // collapsing when its state already holds.
            menuItemModelList.Add(SwitchTrayIlluminationOnDeviceActon);
            menuItemModelList.Add(SwitchTrayIlluminationOffDeviceActon);
            return menuItemModelList;
        }

        /// <summary>
        /// Creates FC Control Specific Control UI Device Actions
        /// </summary>
        /// <returns>ShowFractionCollectorControlUi instance</returns>
        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            // Overriding these factories lets the base sink build collector-specific control and
            // method views instead of generic ones.
            return new ShowFractionCollectorControlUi();
        }

        /// <summary>
        /// Creates FC Method Specific Control UI Device actions
        /// </summary>
        /// <returns>ShowFractionCollectorMethodUi instance</returns>
        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            return new ShowFractionCollectorMethodUi();
        }
        #endregion

        /// <summary>
        /// Each action is created once per sink and reused, so subscriptions made in its
        /// initialization stay tied to this single instance.
        /// </summary>
        private readonly ShowEditWellPlateDeviceAction m_showEditWellPlateUIDeviceAction =
            new ShowEditWellPlateDeviceAction();
        public DashboardDeviceAction ShowEditWellPlateDeviceAction
        {
            get { return m_showEditWellPlateUIDeviceAction; }
        }

        private readonly ShowAssignWellPlateDeviceAction m_showAssignWellPlateUIDeviceAction =
             new ShowAssignWellPlateDeviceAction();
        public DashboardDeviceAction ShowAssignWellPlateDeviceAction
        {
            get { return m_showAssignWellPlateUIDeviceAction; }
        }

        private readonly ResetDeviceAction m_resetDeviceActon =
            new ResetDeviceAction();

        /// <summary>
        /// This property is typed as the concrete action rather than DashboardDeviceAction, unlike
        /// the well plate properties above.
        /// </summary>
        public ResetDeviceAction ResetDeviceActon
        {
            get { return m_resetDeviceActon; }
        }


        private readonly HomeArmDeviceAction m_homeArmDeviceActon =
          new HomeArmDeviceAction();

        public HomeArmDeviceAction HomeArmDeviceActon
        {
            get { return m_homeArmDeviceActon; }
        }

        private readonly ResetFractionVolumeDeviceAction m_resetFractionVolumeDeviceActon =
           new ResetFractionVolumeDeviceAction();

        public ResetFractionVolumeDeviceAction ResetFractionVolumeDeviceActon
        {
            get { return m_resetFractionVolumeDeviceActon; }
        }

        private readonly ResetFunnelTrayVolumeDeviceAction m_resetFunnelTrayVolumeDeviceActon =
           new ResetFunnelTrayVolumeDeviceAction();

        public ResetFunnelTrayVolumeDeviceAction ResetFunnelTrayVolumeDeviceActon
        {
            get { return m_resetFunnelTrayVolumeDeviceActon; }
        }

        private readonly SwitchThermostatOnDeviceAction m_switchThermostatOnDeviceActon =
          new SwitchThermostatOnDeviceAction();

        public SwitchThermostatOnDeviceAction SwitchThermostatOnDeviceActon
        {
            get { return m_switchThermostatOnDeviceActon; }
        }

        private readonly SwitchThermostatOffDeviceAction m_switchThermostatOffDeviceActon =
         new SwitchThermostatOffDeviceAction();

        public SwitchThermostatOffDeviceAction SwitchThermostatOffDeviceActon
        {
            get { return m_switchThermostatOffDeviceActon; }
        }

        private readonly SwitchTrayIlluminationOnDeviceAction m_switchTrayIlluminationOnDeviceActon =
          new SwitchTrayIlluminationOnDeviceAction();

        public SwitchTrayIlluminationOnDeviceAction SwitchTrayIlluminationOnDeviceActon
        {
            get { return m_switchTrayIlluminationOnDeviceActon; }
        }

        private readonly SwitchTrayIlluminationOffDeviceAction m_switchTrayIlluminationOffDeviceActon =
          new SwitchTrayIlluminationOffDeviceAction();

        public SwitchTrayIlluminationOffDeviceAction SwitchTrayIlluminationOffDeviceActon
        {
            get { return m_switchTrayIlluminationOffDeviceActon; }
        }
    }


    public class ShowFractionCollectorMethodUi : ShowMethodDeviceAction
    {
        #region DeviceAction Implementation
        /// <summary>
        /// Creates an instance of the FC Method View to be displayed in the UI
        /// </summary>
        /// <returns>ShowFractionCollectorMethodUIInternallyItem Instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new ShowFractionCollectorMethodUIInternallyItem();
        }
        #endregion
    }


    public class ShowFractionCollectorControlUi : ShowControlUIDeviceAction
    {
        #region DeviceAction Implementation
        /// <summary>
        /// Creates the instance of the FC control UI elements
        /// </summary>
        /// <returns>ControlUIItem instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new ControlUIItem();
        }

        /// <summary>
        /// Allows the FC to query the driver for its capabilities and config 
        /// for loading its properties onto its control UI View
        /// </summary>
        /// <param name="configBo">IGenericLCConfigBO config</param>
        /// <param name="statusBo">IGenericLCStatusBO status</param>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            // The base class runs first so shared state is ready before visibility is set here.
            base.OnInitializeItems(configBo, statusBo);

            // This cast assumes the dashboard only passes a FractionCollectorConfigBO to this
            // action; any other config type throws InvalidCastException.
            var fraCoConfigBo = (FractionCollectorConfigBO)configBo;

            var fraCoConfig = fraCoConfigBo.Config;
            // The control UI is shown when at least one controllable accessory exists. A
            // thermostat counts only if the device both supports it and has it installed, while
            // tray illumination needs only to be installed.
            if ((fraCoConfig.DeviceCapability.SupportedFractionCollectorCapabilities.IsThermostatSupported
                && fraCoConfig.IsThermostatInstalled)
                ||
                (fraCoConfig.IsTrayIlluminationInstalled)
                )
            {
                // if the FC supports the thermostat and has it installed;
                // or if the tray illumination is installed
                Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                // if neither the thermostat nor the tray illumination is available
                Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        #endregion
    }

    public class ShowEditWellPlateDeviceAction : DashboardDeviceAction
    {
        #region DeviceAction Implementation
        /// <summary>
        /// sets the Command to be invoked when control UI button is pressed
        /// </summary>
        /// <returns>FractionCollector.ShowEditWellPlateUICommand command</returns>
        public override ICommand Command
        {
            get { return FractionCollectorPlugInCommandSink.ShowEditWellPlateUICommand; }
        }

        /// <summary>
        /// creates an instance of the FC EditWellplateTypesItem UI components
        /// </summary>
        /// <returns>EditWellplateTypesItem instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new EditWellplateTypesItem();
        }
        #endregion
    }

    public class ShowAssignWellPlateDeviceAction : DashboardDeviceAction
    {
        #region DeviceAction Implementation
        /// <summary>
        /// sets the command to be invoked when the control UI button is pressed
        /// </summary>
        /// <returns>FractionCollector.ShowAssignWellPlateUICommand command</returns>
        public override ICommand Command
        {
            get { return FractionCollectorPlugInCommandSink.ShowAssignWellPlateUICommand; }
        }

        /// <summary>
        /// creates an instance of the FC AssignWellplatesItem UI components
        /// </summary>
        /// <returns>AssignWellplatesItem instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new AssignWellplatesItem();
        }
        #endregion
    }

    /// <summary>
    /// This is the shared base for the thermostat on and off entries. Subclasses decide visibility
    /// from ThermostatPowerOn, so exactly one of the pair shows at a time.
    /// </summary>
    public abstract class SwitchThermostatDeviceAction : DashboardDeviceAction
    {
        #region DeviceAction Implementation
        /// <summary>
        /// action to be taken once the DashboardViewModel issues an IGenericLCConfigBO and an IGenericLCStatusBO (and any other parameters)
        /// for the PlugIns to query configuration and status information afterwards and to initialize its Config Specific View Models
        /// </summary>
        /// <param name="configBo">IGenericLCConfigBO config</param>
        /// <param name="statusBo">IGenericLCStatusBO status</param>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // When the thermostat is not installed, no status handler is attached, so the entry
            // stays collapsed even if the status changes later.
            if (((FractionCollectorConfig)configBo.Config).IsThermostatInstalled)
            {
                // listen to the status change
                statusBo.Status.PropertyChanged += (s, e) =>
                    Visibility =
                    GetVisibility((IFractionCollectorStatus)s);
                // covers the App reruns that reload the plug in even if the device session is not reinitialized
                Visibility = GetVisibility((IFractionCollectorStatus)statusBo.Status);
            }
            else
            {
                Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        #endregion

        protected abstract System.Windows.Visibility GetVisibility(IFractionCollectorStatus iFractionCollectorStatus);
    }

    public class SwitchThermostatOnDeviceAction : SwitchThermostatDeviceAction
    {
        #region DeviceAction Implementation
        /// <summary>
        ///Sets the Command to be invoked when the control UI button is pressed
        /// </summary>
        /// <returns>FractionCollector.SwitchThermostatOnCommand command</returns>
        public override ICommand Command
        {
            get
            {
                return FractionCollectorPlugInCommandSink.SwitchThermostatOnCommand;
            }
        }
        /// <summary>
        ///creates an instance of the SwitchThermostatOnItem UI components
        /// </summary>
        /// <returns>SwitchThermostatOnItem instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new SwitchThermostatOnItem();
        }

        /// <summary>
        /// returns the visibility based on the status
        /// </summary>
        /// <param name="fractionCollectorStatus">the status of the module</param>
        /// <returns> System.Windows.Visibility </returns>
        protected override System.Windows.Visibility GetVisibility(IFractionCollectorStatus fractionCollectorStatus)
        {
            // This returns Visible only when the thermostat is off, so the "on" entry appears only
            // when there is something to switch on.
            if (fractionCollectorStatus.ThermostatPowerOn == false)
            {
                return System.Windows.Visibility.Visible;
            }
            else
            {
                return System.Windows.Visibility.Collapsed;
            }
        }
        #endregion
    }

    public class SwitchThermostatOffDeviceAction : SwitchThermostatDeviceAction
    {
        #region DeviceAction Implementation
        /// <summary>
        ///Sets the Command to be invoked when the control UI button is pressed
        /// </summary>
        /// <returns>FractionCollector.SwitchThermostatOffCommand command</returns>
        public override ICommand Command
        {
            get
            {
                return FractionCollectorPlugInCommandSink.SwitchThermostatOffCommand;
            }
        }
        /// <summary>
        /// creates an instance of the SwitchThermostatOffItem UI components
        /// </summary>
        /// <returns>SwitchThermostatOffItem instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new SwitchThermostatOffItem();
        }

        /// <summary>
        /// returns the visibility based on the status
        /// </summary>
        /// <param name="fractionCollectorStatus">the status of the module</param>
        /// <returns> System.Windows.Visibility </returns>
        protected override System.Windows.Visibility GetVisibility(IFractionCollectorStatus fractionCollectorStatus)
        {
            // This is the mirror of the "on" entry: Visible only while the thermostat is powered.
            if (fractionCollectorStatus.ThermostatPowerOn == false)
            {
                return System.Windows.Visibility.Collapsed;
            }
            else
            {
                return System.Windows.Visibility.Visible;
            }
        }


        #endregion
    }

    /// <summary>
    /// This works like SwitchThermostatDeviceAction but is gated on IsTrayIlluminationInstalled and
    /// driven by IsTrayIlluminationOn.
    /// </summary>
    public abstract class SwitchTrayIlluminationDeviceAction : DashboardDeviceAction
    {
        #region DeviceAction Implementation
        /// <summary>
        /// action to be taken once the DashboardViewModel issues an IGenericLCConfigBO and an IGenericLCStatusBO (and any other parameters)
        /// for the PlugIns to query configuration and status information afterwards and to initialize its Config Specific View Models
        /// </summary>
        /// <param name="configBo">IGenericLCConfigBO config</param>
        /// <param name="statusBo">IGenericLCStatusBO status</param>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            if (((FractionCollectorConfig)configBo.Config).IsTrayIlluminationInstalled)
            {
                // listen to the status change
                statusBo.Status.PropertyChanged += (s, e) =>
                    Visibility =
                    GetVisibility((IFractionCollectorStatus)s);
                // covers the App reruns that reload the plug in even if the device session is not reinitialized
                Visibility = GetVisibility((IFractionCollectorStatus)statusBo.Status);
            }
            else
            {
                Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        #endregion

        protected abstract System.Windows.Visibility GetVisibility(IFractionCollectorStatus iFractionCollectorStatus);
    }

    public class SwitchTrayIlluminationOnDeviceAction : SwitchTrayIlluminationDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            // Name is set after base initialization, so the resource text replaces any name the
            // base assigned.
            Name = Properties.Resources.SwitchTrayIlluminationOnText;
        }

        #region DeviceAction Implementation
        /// <summary>
        ///Sets the Command to be invoked when the control UI button is pressed
        /// </summary>
        /// <returns>FractionCollector.SwitchTrayIlluminationOnCommand command</returns>
        public override ICommand Command
        {
            get
            {
                return FractionCollectorPlugInCommandSink.SwitchTrayIlluminationOnCommand;
            }
        }
        /// <summary>
        ///creates an instance of the SwitchIlluminationOnItem UI components
        /// </summary>
        /// <returns>SwitchIlluminationOnItem instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new SwitchIlluminationOnItem();
        }

        /// <summary>
        /// returns the visibility based on the status
        /// </summary>
        /// <param name="fractionCollectorStatus">the status of the module</param>
        /// <returns> System.Windows.Visibility </returns>
        protected override System.Windows.Visibility GetVisibility(IFractionCollectorStatus fractionCollectorStatus)
        {
            // Returns Visible only while the illumination is off; the off entry uses the opposite
            // test.
            if (fractionCollectorStatus.IsTrayIlluminationOn == false)
            {
                return System.Windows.Visibility.Visible;
            }
            else
            {
                return System.Windows.Visibility.Collapsed;
            }
        }
        #endregion
    }

    public class SwitchTrayIlluminationOffDeviceAction : SwitchTrayIlluminationDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            Name = Properties.Resources.SwitchTrayIlluminationOffText;
        }

        #region DeviceAction Implementation
        /// <summary>
        ///Sets the command to be invoked when the control UI button is pressed
        /// </summary>
        /// <returns>FractionCollector.SwitchTrayIlluminationOffCommand command</returns>
        public override ICommand Command
        {
            get { return FractionCollectorPlugInCommandSink.SwitchTrayIlluminationOffCommand; }
        }
        /// <summary>
        /// creates an instance of the SwitchIlluminationOffItem UI components
        /// </summary>
        /// <returns>SwitchIlluminationOffItem instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new SwitchIlluminationOffItem();
        }

        /// <summary>
        /// returns the visibility based on the status
        /// </summary>
        /// <param name="fractionCollectorStatus">the status of the module</param>
        /// <returns> System.Windows.Visibility </returns>
        protected override System.Windows.Visibility GetVisibility(IFractionCollectorStatus fractionCollectorStatus)
        {
            if (fractionCollectorStatus.IsTrayIlluminationOn == false)
            {
                return System.Windows.Visibility.Collapsed;
            }
            else
            {
                return System.Windows.Visibility.Visible;
            }
        }


        #endregion
    }
    public class ResetDeviceAction : DashboardDeviceAction
    {
        #region DeviceAction Implementation

        /// <summary>
        /// sets the command to be invoked when the Reset button is pressed
        /// </summary>
        /// <returns>FractionCollector.ResetCommand command</returns>
        public override ICommand Command
        {
            get { return FractionCollectorPlugInCommandSink.ResetCommand; }
        }

        /// <summary>
        /// creates an instance of the Reset UI components
        /// </summary>
        /// <returns>ResetFractionCollectorItem instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new ResetFractionCollectorItem();
        }
        #endregion
    }

    public class HomeArmDeviceAction : DashboardDeviceAction
    {
        #region DeviceAction Implementation

        /// <summary>
        /// sets the command to be invoked when the HomeArm button is pressed
        /// </summary>
        /// <returns>FractionCollector.HomeArmCommand command</returns>
        public override ICommand Command
        {
            get { return FractionCollectorPlugInCommandSink.HomeArmCommand; }
        }

        /// <summary>
        /// creates an instance of the MoveNeedleHome UI components
        /// </summary>
        /// <returns>MoveNeedleHomeItem instance</returns>
        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new MoveNeedleHomeItem();
        }
        #endregion
    }

    public class ResetFractionVolumeDeviceAction : DashboardDeviceAction
    {
        #region DeviceAction Implementation

        /// <summary>
        /// sets the command to be invoked when the ResetFracitonVolume button is pressed
        /// </summary>
        /// <returns>FractionCollector.ResetFractionVolumeCommand command</returns>
        public override ICommand Command
        {
            get { return FractionCollectorPlugInCommandSink.ResetFractionVolumeCommand; }
        }

        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new ResetFractionVolumeItem();
        }
        #endregion
    }
    public class ResetFunnelTrayVolumeDeviceAction : DashboardDeviceAction
    {
        #region DeviceAction Implementation

        /// <summary>
        /// sets the command to be invoked when the ResetFunnelTrayVolume button is pressed
        /// </summary>
        /// <returns>FractionCollector.ResetFunnelTrayVolumeCommand command</returns>
        public override ICommand Command
        {
            get { return FractionCollectorPlugInCommandSink.ResetFunnelTrayVolumeCommand; }
        }

        protected override RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            return new ResetFunnelTrayVolumeItem();
        }
        #endregion
    }
}
