/*
 * Declares the sampler's dashboard commands and adds its menu actions and command handlers to the
 * plug-in base class. Each action and handler is created once per sink as a readonly field and
 * exposed through a get-only property. GetDeviceActions and GetCommandHandler extend the lists
 * returned by the base class with these instances, and the two Create overrides supply the
 * sampler-specific control and method UI actions. The static RoutedUICommand fields are shared by
 * all sinks; actions such as ShowAssignWellPlateDeviceAction return them from their Command
 * property.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Sampler.Properties;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Sampler;
using Agilent.LCDrivers.RapidControl.Sampler.Actions;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using vm = System.Windows.Visibility;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    /// <summary>
    /// Per-sink state is only the action and handler instances below; the commands are static and
    /// shared across instances.
    /// </summary>
    public class SamplerPlugInCommandSink : PlugInCommandSink
    {

        /// <summary>
        /// Created without text, name or owner type, so these commands are told apart only by
        /// reference; ShowEditWellPlateDeviceAction returns this instance as its Command.
        /// </summary>
        public static RoutedUICommand ShowEditWellPlateUICommand = new RoutedUICommand();

        /// <summary>
        /// Returned as the Command of ShowAssignWellPlateDeviceAction.
        /// </summary>
        public static RoutedUICommand ShowAssignWellPlateUICommand = new RoutedUICommand();

        public static RoutedUICommand StartFlexcubeAutocleanCommand = new RoutedUICommand();

        public static RoutedUICommand StopFlexcubeAutocleanCommand = new RoutedUICommand();

        public static RoutedUICommand StartFlexcubePrimeCommand = new RoutedUICommand();

        public static RoutedUICommand StopFlexcubePrimeCommand = new RoutedUICommand();

        /// <summary>
        /// Returned as the Command of ShowPretreatmentDeviceAction.
        /// </summary>
        public static RoutedUICommand ShowPretreatmentCommand = new RoutedUICommand();

        public static RoutedUICommand SwitchThermostatControlOnCommand = new RoutedUICommand();

        public static RoutedUICommand SwitchThermostatControlOffCommand = new RoutedUICommand();

        public static RoutedUICommand SwitchTrayIlluminationOnCommand = new RoutedUICommand();

        public static RoutedUICommand SwitchTrayIlluminationOffCommand = new RoutedUICommand();

        public static RoutedUICommand ResetInjectorCommand = new RoutedUICommand();

        public static RoutedUICommand ReleaseVialCommand = new RoutedUICommand();

        public static RoutedUICommand HomeArmCommand = new RoutedUICommand();

        public static RoutedUICommand ParkOnCommand = new RoutedUICommand();

        public static RoutedUICommand ParkOffCommand = new RoutedUICommand();

        public static RoutedUICommand SwitchValveCommand = new RoutedUICommand();

        /// <summary>
        /// Unlike the bare commands above, Wash and ArmUp carry text and a name from the resources,
        /// with SamplerUI as owner type, so a UI can show the command text directly.
        /// </summary>
        public static RoutedUICommand WashCommand = new RoutedUICommand(
            Resources.WashNeedleText,
            Resources.WashNeedleName,
            typeof(SamplerUI));

        public static RoutedUICommand ArmUpCommand = new RoutedUICommand(
            Resources.NeedleUpText,
            Resources.NeedleUpName,
            typeof(SamplerUI));

        /// <summary>
        /// Each of these getters returns the same field instance every time, so the objects placed
        /// in the action and handler lists are the ones this sink holds.
        /// </summary>
        public ShowEditWellPlateDeviceAction ShowEditWellPlateUIDeviceAction
        {
            get { return m_showEditWellPlateUIDeviceAction; }
        }

        public ShowAssignWellPlateDeviceAction ShowAssignWellPlateUIDeviceAction
        {
            get { return m_showAssignWellPlateUIDeviceAction; }
        }

        public ShowFlexCubeDeviceActions ShowFlexCubeDeviceActions
        {
            get { return m_showFlexCubeDeviceActions; }
        }

        public StartFlexCubeAutoCleanDeviceAction StartFlexcubeAutocleanDeviceAction
        {
            get { return m_startFlexcubeAutocleanUIDeviceAction; }
        }

        public StopFlexCubeAutoCleanDeviceAction StopFlexcubeAutocleanDeviceAction
        {
            get { return m_stopFlexcubeAutocleanDeviceAction; }
        }

        public StartFlexCubePrimeDeviceAction StartFlexcubePrimeDeviceAction
        {
            get { return m_startFlexcubePrimeUIDeviceAction; }
        }

        public StopFlexCubePrimeDeviceAction StopFlexcubePrimeDeviceAction
        {
            get { return m_stopFlexcubePrimeDeviceAction; }
        }

        public ShowPretreatmentDeviceAction ShowPretreatmentDeviceAction
        {
            get { return m_showPretreatmentDeviceAction; }
        }

        public SwitchThermostatOnDeviceAction SwitchThermostatOnDeviceAction
        {
            get { return m_switchThermostatOnDeviceAction; }
        }

        public SwitchThermostatOffDeviceAction SwitchThermostatOffDeviceAction
        {
            get { return m_switchThermostatOffDeviceAction; }
        }

        public SwitchTrayIlluminationOnDeviceAction SwitchTrayIlluminationOnDeviceAction
        {
            get { return m_switchTrayIlluminationOnDeviceAction; }
        }

        public SwitchTrayIlluminationOffDeviceAction SwitchTrayIlluminationOffDeviceAction
        {
            get { return m_switchTrayIlluminationOffDeviceAction; }
        }

        public ResetInjectorDeviceAction ResetInjectorDeviceAction
        {
            get { return m_resetInjectorDeviceAction; }
        }

        public ReleaseVialDeviceAction ReleaseVialDeviceAction
        {
            get { return m_releaseVialDeviceAction; }
        }

        public HomeArmDeviceAction HomeArmDeviceAction
        {
            get { return m_homeArmDeviceAction; }
        }

        /// <summary>
        /// ShowParkDeviceActions and ShowFlexCubeDeviceActions are separate entries from the Park
        /// and FlexCube on/off actions; all of them are added to the action list.
        /// </summary>
        public ShowParkDeviceActions ShowParkDeviceActions
        {
            get { return m_showParkDeviceActions; }
        }


        public ParkOnDeviceAction ParkOnDeviceAction
        {
            get { return m_parkOnDeviceAction; }
        }

        public ParkOffDeviceAction ParkOffDeviceAction
        {
            get { return m_parkOffDeviceAction; }
        }

        public SwitchValveCommandHandler SwitchValveCommandHandler
        {
            get { return m_switchValveCommandHandler; }
        }

        public WashCommandHandler WashCommandHandler
        {
            get { return m_washCommandHandler; }
        }

        public ArmUpCommandHandler ArmUpCommandHandler
        {
            get { return m_armUpCommandHandler; }
        }

        /// <summary>
        /// Appends the eighteen sampler actions after whatever the base class returns, in the order
        /// written here. The Assign and Edit well-plate actions then hide themselves for ALS
        /// samplers during initialization.
        /// </summary>
        protected override List<MenuItemModel> GetDeviceActions()
        {
            // The base list is changed in place and returned, so the base class must hand back a
            // mutable list.
            var deviceActions = base.GetDeviceActions();

            deviceActions.Add(ShowEditWellPlateUIDeviceAction);
            deviceActions.Add(ShowAssignWellPlateUIDeviceAction);
            deviceActions.Add(StartFlexcubeAutocleanDeviceAction);
            deviceActions.Add(StopFlexcubeAutocleanDeviceAction);
            deviceActions.Add(StartFlexcubePrimeDeviceAction);
            deviceActions.Add(StopFlexcubePrimeDeviceAction);
            deviceActions.Add(ShowPretreatmentDeviceAction);
            deviceActions.Add(SwitchThermostatOnDeviceAction);
            deviceActions.Add(SwitchThermostatOffDeviceAction);
            deviceActions.Add(SwitchTrayIlluminationOnDeviceAction);
            deviceActions.Add(SwitchTrayIlluminationOffDeviceAction);
            deviceActions.Add(ResetInjectorDeviceAction);
            deviceActions.Add(ReleaseVialDeviceAction);
            deviceActions.Add(HomeArmDeviceAction);
            deviceActions.Add(ShowFlexCubeDeviceActions);
            deviceActions.Add(ShowParkDeviceActions);
            deviceActions.Add(ParkOnDeviceAction);
            deviceActions.Add(ParkOffDeviceAction);

            return deviceActions;
        }

        /// <summary>
        /// Adds the valve, wash and arm-up handlers after the base handlers; Wash and ArmUp
        /// correspond to the commands that carry resource text.
        /// </summary>
        protected override List<CommandHandler> GetCommandHandler()
        {
            var commandHandlers = base.GetCommandHandler();

            commandHandlers.Add(SwitchValveCommandHandler);
            commandHandlers.Add(WashCommandHandler);
            commandHandlers.Add(ArmUpCommandHandler);

            return commandHandlers;
        }

        /// <summary>
        /// Returns a new ShowSamplerControlUi on each call; its CreateDeviceAction supplies a
        /// ControlUIItem.
        /// </summary>
        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            return new ShowSamplerControlUi();
        }

        /// <summary>
        /// Returns a new ShowSamplerMethodUi on each call; its CreateDeviceAction supplies a
        /// ShowSamplerMethodUIInternallyItem.
        /// </summary>
        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            return new ShowSamplerMethodUi();

        }

        /// <summary>
        /// All fields are initialized with the object, so none of the properties above ever returns
        /// null.
        /// </summary>
        private readonly ShowEditWellPlateDeviceAction m_showEditWellPlateUIDeviceAction =
            new ShowEditWellPlateDeviceAction();

        private readonly ShowAssignWellPlateDeviceAction m_showAssignWellPlateUIDeviceAction =
            new ShowAssignWellPlateDeviceAction();

        /// <summary>
        /// A MenuItemModel rather than a DashboardDeviceAction; it sets its own visibility from the
        /// FlexCubeInstalled flag and follows configuration changes.
        /// </summary>
        private readonly ShowFlexCubeDeviceActions m_showFlexCubeDeviceActions =
            new ShowFlexCubeDeviceActions();

        private readonly StartFlexCubeAutoCleanDeviceAction m_startFlexcubeAutocleanUIDeviceAction =
            new StartFlexCubeAutoCleanDeviceAction();

        private readonly StopFlexCubeAutoCleanDeviceAction m_stopFlexcubeAutocleanDeviceAction =
            new StopFlexCubeAutoCleanDeviceAction();

        private readonly StartFlexCubePrimeDeviceAction m_startFlexcubePrimeUIDeviceAction =
            new StartFlexCubePrimeDeviceAction();

        private readonly StopFlexCubePrimeDeviceAction m_stopFlexcubePrimeDeviceAction =
            new StopFlexCubePrimeDeviceAction();

        private readonly ShowPretreatmentDeviceAction m_showPretreatmentDeviceAction =
            new ShowPretreatmentDeviceAction();

        private readonly SwitchThermostatOnDeviceAction m_switchThermostatOnDeviceAction =
            new SwitchThermostatOnDeviceAction();

        private readonly SwitchThermostatOffDeviceAction m_switchThermostatOffDeviceAction =
            new SwitchThermostatOffDeviceAction();

        private readonly SwitchTrayIlluminationOnDeviceAction m_switchTrayIlluminationOnDeviceAction =
            new SwitchTrayIlluminationOnDeviceAction();

        private readonly SwitchTrayIlluminationOffDeviceAction m_switchTrayIlluminationOffDeviceAction =
            new SwitchTrayIlluminationOffDeviceAction();

        private readonly ResetInjectorDeviceAction m_resetInjectorDeviceAction =
            new ResetInjectorDeviceAction();

        private readonly ReleaseVialDeviceAction m_releaseVialDeviceAction =
            new ReleaseVialDeviceAction();

        private readonly HomeArmDeviceAction m_homeArmDeviceAction =
            new HomeArmDeviceAction();

        private readonly ShowParkDeviceActions m_showParkDeviceActions =
            new ShowParkDeviceActions();

        private readonly ParkOnDeviceAction m_parkOnDeviceAction =
            new ParkOnDeviceAction();

        private readonly ParkOffDeviceAction m_parkOffDeviceAction =
            new ParkOffDeviceAction();

        /// <summary>
        /// Command handlers are kept apart from menu actions and go only into GetCommandHandler.
        /// </summary>
        private readonly SwitchValveCommandHandler m_switchValveCommandHandler =
            new SwitchValveCommandHandler();

        private readonly WashCommandHandler m_washCommandHandler =
            new WashCommandHandler();

        private readonly ArmUpCommandHandler m_armUpCommandHandler =
            new ArmUpCommandHandler();
    }
}
