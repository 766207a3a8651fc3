using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Rid.BusinessObjects;
using System.Collections.Generic;
using System.Windows.Input;
using Agilent.LCDrivers.RapidControl.Rid;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    #region DeviceActions for Context MenuStrip

    /// <summary>
    /// RID device actions
    /// </summary>
    public class RidDeviceActions : PlugInCommandSink
    {
        /// <summary>
        /// switches the lamp heater on.
        /// </summary>
        public static RoutedUICommand SwitchHeaterOnCommand = new RoutedUICommand();
        /// <summary>
        /// Constant instance of switch heater on.
        /// </summary>
        public SwitchHeaterOnDeviceAction SwitchHeaterOnDeviceAction => m_switchHeaterOnDeviceAction;

        /// <summary>
        /// switches the lamp heater off.
        /// </summary>
        public static RoutedUICommand SwitchHeaterOffCommand = new RoutedUICommand();
        /// <summary>
        /// Constant instance of switch heater off.
        /// </summary>
        public SwitchHeaterOffDeviceAction SwitchHeaterOffDeviceAction => m_switchHeaterOffDeviceAction;

        /// <summary>
        /// Opens PurgeValve
        /// </summary>
        public static RoutedUICommand OpenPurgeValveCommand = new RoutedUICommand(Properties.Resources.OpenPurgeValveText, Properties.Resources.OpenPurgeValve, typeof(RidUI));

        /// <summary>
        /// OpenPurgeValve IntegratedStandaloneAction.
        /// </summary>
        public OpenPurgeValveCommandHandler OpenPurgeValveCommandHandler => m_openPurgeValveCommandHandler;

        /// <summary>
        /// Closes Purge Valve off
        /// </summary>
        public static RoutedUICommand ClosePurgeValveCommand =
            new RoutedUICommand(Properties.Resources.ClosePurgeValveText1,
                Properties.Resources.ClosePurgeValve, typeof(RidUI));
        /// <summary>
        /// Closes Purge Valve off.
        /// </summary>
        public ClosePurgeValveCommandHandler ClosePurgeValveCommandHandler
            => m_closePurgeValveCommandHandler;

        /// <summary>
        /// Routed command to switch to Recycling/Toggle waste/column
        /// </summary>
        public static RoutedUICommand SwitchRecyclingValveOnCommand =
            new RoutedUICommand(Properties.Resources.SwitchRecyclingOnText,
                Properties.Resources.SwitchRecyclingName, typeof(RidUI));
        /// <summary>
        /// Toggle waste/column. 
        /// </summary>
        public SwitchRecyclingValveOnCommandHandler SwitchRecyclingValveOnCommandHandler =>
            m_switchRecyclingValveOnCommandHandler;

        /// <summary>
        /// Routed command to switch to recycling off
        /// </summary>
        public static RoutedUICommand SwitchRecyclingValveOffCommand =
            new RoutedUICommand(Properties.Resources.SwitchRecyclingOffText,
                Properties.Resources.SwitchRecyclingName, typeof(RidUI));
        /// <summary>
        /// Toggle waste/column. 
        /// </summary>
        public SwitchRecyclingValveOffCommandHandler SwitchRecyclingValveOffCommandHandler =>
            m_switchRecyclingValveOffCommandHandler;

        /// <summary>
        /// Each handler is created once per RidDeviceActions, and the properties and the lists
        /// built below hand out these same instances. The static routed commands read their text
        /// from Resources when the type is initialized, so a later change of Resources.Culture does
        /// not change it.
        /// </summary>
        private readonly SwitchHeaterOnDeviceAction m_switchHeaterOnDeviceAction = new SwitchHeaterOnDeviceAction();
        private readonly SwitchHeaterOffDeviceAction m_switchHeaterOffDeviceAction = new SwitchHeaterOffDeviceAction();
        private readonly OpenPurgeValveCommandHandler m_openPurgeValveCommandHandler = new OpenPurgeValveCommandHandler();
        private readonly ClosePurgeValveCommandHandler m_closePurgeValveCommandHandler = new ClosePurgeValveCommandHandler();
        private readonly SwitchRecyclingValveOnCommandHandler m_switchRecyclingValveOnCommandHandler =
            new SwitchRecyclingValveOnCommandHandler();
        private readonly SwitchRecyclingValveOffCommandHandler m_switchRecyclingValveOffCommandHandler =
            new SwitchRecyclingValveOffCommandHandler();

        /// <summary>
        /// Fills the DeviceActions collection with the RID device actions.
        /// </summary>
        protected override List<MenuItemModel> GetDeviceActions()
        {
            // The base list is extended, not replaced, so the base actions come first. Only the
            // heater actions become menu items here; purge and recycling go through command
            // handlers.
            List<MenuItemModel> device_actions = base.GetDeviceActions();
            device_actions.Add(SwitchHeaterOnDeviceAction);
            // Heater on and heater off are both always added; neither is filtered by the current
            // heater state here.
            device_actions.Add(SwitchHeaterOffDeviceAction);            
            return device_actions;
        }

        /// <summary>
        /// Returns all command handlers.
        /// </summary>
        /// <returns></returns>
        protected override List<CommandHandler> GetCommandHandler()
        {
            // Purge and recycling handlers are appended after the base handlers; the heater
            // actions are not registered here.
            List<CommandHandler> command_handler = base.GetCommandHandler();
            command_handler.Add(OpenPurgeValveCommandHandler);
            command_handler.Add(ClosePurgeValveCommandHandler);
            command_handler.Add(SwitchRecyclingValveOnCommandHandler);
            command_handler.Add(SwitchRecyclingValveOffCommandHandler);
            return command_handler;
        }

        /// <summary>
        /// Creates the action to show the control ui
        /// which produces the correct control view model
        /// </summary>
        /// <returns>A new ShowControlUIDeviceAction</returns>
        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            // Supplies the RID control action the base class uses for its show-control entry.
            return new ShowRidControlUi();
        }

        /// <summary>
        /// Creates the action to show a method ui
        /// which produces the correct configuration view model
        /// </summary>
        /// <returns></returns>
        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            // Supplies the RID method action; the method view itself is chosen in ShowRidMethodUi.
            return new ShowRidMethodUi();
        }

        /// <summary>
        /// Creates the action to show a balance dialog
        /// </summary>
        protected override BalanceDeviceAction CreateBalanceDeviceAction()
        {
            // Supplies the RID balance action used for the balance dialog.
            return new BalanceRidDeviceAction();
        }
    }

    #endregion

    /// <summary>
    /// Can be used to tell the framework which ui control should be displayed when
    /// the RID method button is clicked
    /// </summary>
    public class ShowRidMethodUi : ShowMethodDeviceAction
    {
        /// <summary>
        /// Creates the item to show the final integrated UI.
        /// </summary>
        protected override RapidControl.RCDriverBase.UIControls.Base.ItemBase CreateDeviceAction()
        {
            // A new item is created on each call; the method view comes from
            // ShowRidMethodUIInternallyItem.
            return new ShowRidMethodUIInternallyItem();
        }
    }
}
