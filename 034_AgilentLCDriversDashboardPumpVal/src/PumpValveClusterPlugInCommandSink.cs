/*
 * Wires the pump valve cluster dashboard menu together. Each of the nine static RoutedUICommand
 * fields is paired with a private device action instance, and every device action reads its
 * command back from this class through its Command property. GetDeviceActions appends all nine
 * actions after the base entries. The bottle fillings entry comes first, followed by the purge,
 * prime, conditioning and power on/off pairs. Both members of each pair are always in the list,
 * and the opposing Visibility logic in the actions, not list membership, decides which one shows.
 * Two factory overrides supply the control UI and method UI actions.
 */
using System.Collections.Generic;
using System.Windows.Input;

using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    /// <summary>
    /// Holds all the command definitions
    /// </summary>
    public class PumpValveClusterPlugInCommandSink : PlugInCommandSink
    {
        /// <summary>
        /// Each property returns a readonly field that is initialised at construction, so it is
        /// never null.
        /// </summary>
        public DashboardDeviceAction ShowBottleFillingsDeviceAction
        {
            get
            {
                return m_showBottleFillingsDeviceAction;
            }
        }
        public DashboardDeviceAction PurgeOnDeviceAction
        {
            get
            {
                return m_purgeOnDeviceAction;
            }
        }

        public DashboardDeviceAction PurgeOffDeviceAction
        {
            get
            {
                return m_purgeOffDeviceAction;
            }
        }

        public DashboardDeviceAction PrimeOnDeviceAction
        {
            get
            {
                return m_primeOnDeviceAction;
            }
        }

        public DashboardDeviceAction PrimeOffDeviceAction
        {
            get
            {
                return m_primeOffDeviceAction;
            }
        }

        public DashboardDeviceAction ConditioningOnDeviceAction
        {
            get
            {
                return m_conditioningOnDeviceAction;
            }
        }

        public DashboardDeviceAction ConditioningOffDeviceAction
        {
            get
            {
                return m_conditioningOffDeviceAction;
            }
        }

        /// <summary>
        /// The two power properties are typed as the concrete classes, while the others use
        /// DashboardDeviceAction. Because all of them are added to a List of MenuItemModel, both
        /// types must be assignable to MenuItemModel.
        /// </summary>
        public PowerOnDeviceAction PowerOnDeviceAction
        {
            get
            {
                return m_powerOnDeviceAction;
            }
        }

        public PowerOffDeviceAction PowerOffDeviceAction
        {
            get
            {
                return m_powerOffDeviceAction;
            }
        }

        protected override List<MenuItemModel> GetDeviceActions()
        {
            // The base list is filled first, so the base class entries come before these nine in
            // list order.
            List<MenuItemModel> actionsList = base.GetDeviceActions();

            actionsList.Add(ShowBottleFillingsDeviceAction);
            actionsList.Add(PurgeOnDeviceAction);
            actionsList.Add(PurgeOffDeviceAction);
            actionsList.Add(PrimeOnDeviceAction);
            actionsList.Add(PrimeOffDeviceAction);
            actionsList.Add(ConditioningOnDeviceAction);
            actionsList.Add(ConditioningOffDeviceAction);
            actionsList.Add(PowerOnDeviceAction);
            actionsList.Add(PowerOffDeviceAction);
            return actionsList;
        }

        #region Command Definitions

        /// <summary>
        /// Each command is static, so all sink instances share it, and it is the same object that
        /// the matching device action returns from its Command property.
        /// </summary>
        public static RoutedUICommand ShowBottleFillingsCommand = new RoutedUICommand();
        /// <summary>
        /// Each device action is created once per sink instance as part of field initialisation.
        /// </summary>
        private readonly ShowBottleFillingsDeviceAction m_showBottleFillingsDeviceAction = new ShowBottleFillingsDeviceAction();
        public static RoutedUICommand PurgeOnCommand = new RoutedUICommand();
        private readonly PurgeOnDeviceAction m_purgeOnDeviceAction = new PurgeOnDeviceAction();
        public static RoutedUICommand PurgeOffCommand = new RoutedUICommand();
        private readonly PurgeOffDeviceAction m_purgeOffDeviceAction = new PurgeOffDeviceAction();
        public static RoutedUICommand PrimeOnCommand = new RoutedUICommand();
        private readonly PrimeOnDeviceAction m_primeOnDeviceAction = new PrimeOnDeviceAction();
        public static RoutedUICommand PrimeOffCommand = new RoutedUICommand();
        private readonly PrimeOffDeviceAction m_primeOffDeviceAction = new PrimeOffDeviceAction();
        public static RoutedUICommand ConditioningOnCommand = new RoutedUICommand();
        private readonly ConditioningOnDeviceAction m_conditioningOnDeviceAction = new ConditioningOnDeviceAction();
        public static RoutedUICommand ConditioningOffCommand = new RoutedUICommand();
        private readonly ConditioningOffDeviceAction m_conditioningOffDeviceAction = new ConditioningOffDeviceAction();
        public static RoutedUICommand PowerOnCommand = new RoutedUICommand();
        private readonly PowerOnDeviceAction m_powerOnDeviceAction = new PowerOnDeviceAction();
        public static RoutedUICommand PowerOffCommand = new RoutedUICommand();
        private readonly PowerOffDeviceAction m_powerOffDeviceAction = new PowerOffDeviceAction();
        
        /// <summary>
        /// Supplies the TCC-specific control UI action that the base class asks for.
        /// </summary>
        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            return new ShowTCCControlUi();
        }

        /// <summary>
        /// Supplies the TCC-specific method UI action that the base class asks for.
        /// </summary>
        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            return new ShowTCCMethodUi();
        }

        
        #endregion // Command Definitions
    }
}
