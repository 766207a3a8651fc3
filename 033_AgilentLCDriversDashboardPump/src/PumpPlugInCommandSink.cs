/*
 * Gathers the pump dashboard's menu actions and command handlers and hands them to the plug-in
 * framework through overrides of the base sink. Static routed commands identify the actions, and
 * each device action returns one of them from its Command property. The sink creates one instance
 * of each device action and handler, exposes it through a read-only property, and appends it to
 * the base lists in GetDeviceActions and GetCommandHandler. Two factory overrides supply the
 * show-control and show-method actions.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Pump;
using Agilent.LCDrivers.RapidControl.Pump.Actions;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.Pump.Properties;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    public class PumpPlugInCommandSink : PlugInCommandSink
    {
        /// <summary>
        /// The commands are static, so every sink instance and device action shares one object per
        /// command; these ones are created without text or a name.
        /// </summary>
        public static RoutedUICommand ShowBottleFillingsCommand = new RoutedUICommand();
        public static RoutedUICommand PurgeOnCommand = new RoutedUICommand();
        public static RoutedUICommand PurgeOffCommand = new RoutedUICommand();
        public static RoutedUICommand PrimeOnCommand = new RoutedUICommand();
        public static RoutedUICommand PrimeOffCommand = new RoutedUICommand();
        public static RoutedUICommand ConditioningOnCommand = new RoutedUICommand();
        public static RoutedUICommand ConditioningOffCommand = new RoutedUICommand();
        public static RoutedUICommand CapNanoPurgeOnCommand = new RoutedUICommand();
        public static RoutedUICommand CapNanoPurgeOffCommand = new RoutedUICommand();
        public static RoutedUICommand StartFastCompositionChangeCommand = new RoutedUICommand();
        public static RoutedUICommand StopFastCompositionChangeCommand = new RoutedUICommand();
        public static RoutedUICommand PrepPurgeValveOnCommand = new RoutedUICommand();
        public static RoutedUICommand PrepPurgeValveOffCommand = new RoutedUICommand();
        public static RoutedUICommand SwitchPumpOnCommand = new RoutedUICommand();
        public static RoutedUICommand SwitchPumpOffCommand = new RoutedUICommand();
        public static RoutedUICommand FilterBackFlushOnCommand = new RoutedUICommand();
        public static RoutedUICommand FilterBackFlushOffCommand = new RoutedUICommand();
        /// <summary>
        /// Unlike the commands above, the solvent valve commands carry resource text and a name and
        /// use PumpUI as owner type; no device action in this class returns them.
        /// </summary>
        public static RoutedUICommand SwitchSolventValveACommand = new RoutedUICommand(Resources.SwitchSolventValveAText,
                                                                                 Resources.SwitchSolventValveAName, typeof(PumpUI));
        public static RoutedUICommand SwitchSolventValveBCommand = new RoutedUICommand(Resources.SwitchSolventValveBText,
                                                                                 Resources.SwitchSolventValveBName, typeof(PumpUI));

        #region Device Actions

        /// <summary>
        /// Each device action is created once with the sink and held readonly, so repeated calls to
        /// GetDeviceActions add the same instances rather than new ones.
        /// </summary>
        private readonly ShowBottleFillingsDeviceAction m_showBottleFillingsDeviceAction
            = new ShowBottleFillingsDeviceAction();

        private readonly PurgeOnDeviceAction m_purgeOnDeviceAction
            = new PurgeOnDeviceAction();

        private readonly PurgeOffDeviceAction m_purgeOffDeviceAction
            = new PurgeOffDeviceAction();

        private readonly PrimeOnDeviceAction m_primeOnDeviceAction
            = new PrimeOnDeviceAction();

        private readonly PrimeOffDeviceAction m_primeOffDeviceAction
            = new PrimeOffDeviceAction();

        private readonly ConditioningOnDeviceAction m_conditioningOnDeviceAction
            = new ConditioningOnDeviceAction();

        private readonly ConditioningOffDeviceAction m_conditioningOffDeviceAction
            = new ConditioningOffDeviceAction();

        private readonly CapNanoPurgeOnDeviceAction m_capNanoPurgeOnDeviceAction
            = new CapNanoPurgeOnDeviceAction();

        private readonly CapNanoPurgeOffDeviceAction m_capNanoPurgeOffDeviceAction
            = new CapNanoPurgeOffDeviceAction();

        private readonly StartFastCompositionChangeDeviceAction m_startFastCompositionChangeDeviceAction
            = new StartFastCompositionChangeDeviceAction();

        private readonly StopFastCompositionChangeDeviceAction m_stopFastCompositionChangeDeviceAction
            = new StopFastCompositionChangeDeviceAction();

        private readonly SwitchPumpOnDeviceAction m_switchPumpOnDeviceAction
            = new SwitchPumpOnDeviceAction();

        private readonly SwitchPumpOffDeviceAction m_switchPumpOffDeviceAction
            = new SwitchPumpOffDeviceAction();

        private readonly PrepPurgeValveOnDeviceAction m_prepPurgeValveOnDeviceAction
            = new PrepPurgeValveOnDeviceAction();

        private readonly PrepPurgeValveOffDeviceAction m_prepPurgeValveOffDeviceAction
            = new PrepPurgeValveOffDeviceAction();

        private readonly FilterBackFlushOnDeviceAction m_filterBackFlushOnDeviceAction
            = new FilterBackFlushOnDeviceAction();

        private readonly FilterBackFlushOffDeviceAction m_filterBackFlushOffDeviceAction
            = new FilterBackFlushOffDeviceAction();
        #endregion

        #region Command Handlers

        /// <summary>
        /// The solvent valve handlers are not menu actions; they go into the command handler list
        /// instead of the device action list.
        /// </summary>
        private readonly SwitchSolventValveACommandHandler m_switchSolventValveACommandHandler 
            = new SwitchSolventValveACommandHandler();
        private readonly SwitchSolventValveBCommandHandler m_switchSolventValveBCommandHandler
            = new SwitchSolventValveBCommandHandler();
        #endregion


        #region Public Properties

        /// <summary>
        /// The properties return the readonly fields unchanged; the Get methods below read the
        /// fields through these properties.
        /// </summary>
        public ShowBottleFillingsDeviceAction ShowBottleFillingsDeviceAction
        {
            get { return m_showBottleFillingsDeviceAction; }
        }

        public PurgeOnDeviceAction PurgeOnDeviceAction
        {
            get { return m_purgeOnDeviceAction; }
        }

        public PurgeOffDeviceAction PurgeOffDeviceAction
        {
            get { return m_purgeOffDeviceAction; }
        }

        public PrimeOnDeviceAction PrimeOnDeviceAction
        {
            get { return m_primeOnDeviceAction; }
        }

        public PrimeOffDeviceAction PrimeOffDeviceAction
        {
            get { return m_primeOffDeviceAction; }
        }

        public ConditioningOnDeviceAction ConditioningOnDeviceAction
        {
            get { return m_conditioningOnDeviceAction; }
        }

        public ConditioningOffDeviceAction ConditioningOffDeviceAction
        {
            get { return m_conditioningOffDeviceAction; }
        }

        public CapNanoPurgeOnDeviceAction CapNanoPurgeOnDeviceAction
        {
            get { return m_capNanoPurgeOnDeviceAction; }
        }

        public CapNanoPurgeOffDeviceAction CapNanoPurgeOffDeviceAction
        {
            get { return m_capNanoPurgeOffDeviceAction; }
        }

        public StartFastCompositionChangeDeviceAction StartFastCompositionChangeDeviceAction
        {
            get { return m_startFastCompositionChangeDeviceAction; }
        }

        public StopFastCompositionChangeDeviceAction StopFastCompositionChangeDeviceAction
        {
            get { return m_stopFastCompositionChangeDeviceAction; }
        }

        public PrepPurgeValveOnDeviceAction PrepPurgeValveOnDeviceAction
        {
            get { return m_prepPurgeValveOnDeviceAction; }
        }

        public PrepPurgeValveOffDeviceAction PrepPurgeValveOffDeviceAction
        {
            get { return m_prepPurgeValveOffDeviceAction; }
        }

        public SwitchPumpOnDeviceAction SwitchPumpOnDeviceAction
        {
            get { return m_switchPumpOnDeviceAction; }
        }

        public SwitchPumpOffDeviceAction SwitchPumpOffDeviceAction
        {
            get { return m_switchPumpOffDeviceAction; }
        }

        public SwitchSolventValveACommandHandler SwitchSolventValveACommandHandler
        {
            get { return m_switchSolventValveACommandHandler; }
        }

        public SwitchSolventValveBCommandHandler SwitchSolventValveBCommandHandler
        {
            get { return m_switchSolventValveBCommandHandler; }
        }

        public FilterBackFlushOnDeviceAction FilterBackFlushOnDeviceAction
        {
            get { return m_filterBackFlushOnDeviceAction; }
        }

        public FilterBackFlushOffDeviceAction FilterBackFlushOffDeviceAction
        {
            get { return m_filterBackFlushOffDeviceAction; }
        } 
        #endregion

        /// <summary>
        ///     Add device action to the list.
        /// </summary>
        /// <returns>List of DeviceAction</returns>
        protected override List<MenuItemModel> GetDeviceActions()
        {
            // Entries from the base list stay ahead of the pump's actions, which are appended
            // after them; the returned list follows the order of these Add calls.
            List<MenuItemModel> dActions = base.GetDeviceActions();

            // Bottle fillings is a single entry; the rest are added in on/off or start/stop pairs.
            dActions.Add(ShowBottleFillingsDeviceAction);

            // For purge, prime, conditioning, cap/nano purge and fast composition change, the two
            // entries of a pair have opposite visibility rules, so when the pump supports the
            // feature only one of them shows.
            dActions.Add(PurgeOnDeviceAction);
            dActions.Add(PurgeOffDeviceAction);

            dActions.Add(PrimeOnDeviceAction);
            dActions.Add(PrimeOffDeviceAction);

            dActions.Add(ConditioningOnDeviceAction);
            dActions.Add(ConditioningOffDeviceAction);

            dActions.Add(CapNanoPurgeOnDeviceAction);
            dActions.Add(CapNanoPurgeOffDeviceAction);

            dActions.Add(StartFastCompositionChangeDeviceAction);
            dActions.Add(StopFastCompositionChangeDeviceAction);

            // These pairs are added in the same way; this method sets only their position in the
            // list.
            dActions.Add(SwitchPumpOnDeviceAction);
            dActions.Add(SwitchPumpOffDeviceAction);

            dActions.Add(PrepPurgeValveOnDeviceAction);
            dActions.Add(PrepPurgeValveOffDeviceAction);

            dActions.Add(FilterBackFlushOnDeviceAction);
            dActions.Add(FilterBackFlushOffDeviceAction);

            return dActions;
        }

        protected override List<CommandHandler> GetCommandHandler()
        {
            // Extends the base handler list in the same way, adding only the two solvent valve
            // handlers after whatever the base returns.
            var commandHandlers = base.GetCommandHandler();

            commandHandlers.Add(SwitchSolventValveACommandHandler);
            commandHandlers.Add(SwitchSolventValveBCommandHandler);

            return commandHandlers;
        }

        /// <summary>
        /// Factory hook through which the base obtains the show-control action; the returned
        /// ShowTCCControlUi creates a ControlUIItem.
        /// </summary>
        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            return new ShowTCCControlUi();
        }

        /// <summary>
        /// Supplies the pump-specific method action, whose item is ShowPumpMethodUIInternallyItem.
        /// </summary>
        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            return new ShowPumpMethodUi();
        }
    }

    /// <summary>
    /// Overrides only item creation; the command and the other behaviour come from
    /// ShowMethodDeviceAction.
    /// </summary>
    public class ShowPumpMethodUi : ShowMethodDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ShowPumpMethodUIInternallyItem();
        }
    }

    /// <summary>
    /// Likewise overrides only item creation, returning a ControlUIItem.
    /// </summary>
    public class ShowTCCControlUi : ShowControlUIDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ControlUIItem();
        }
    }

}
