/*
 * Assembles the detector's dashboard menu. The sink appends blank scan, sample scan, abort scan
 * and two diagnostic-test actions to the base device actions. It also overrides three factory
 * methods, so the base's control UI, method UI and balance entries become the detector's own
 * subclasses. Each of those subclasses only chooses which item object the base action creates. The
 * five static routed commands are shared by all instances, so one binding for each serves every
 * detector's menu.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Vwd;
using Agilent.LCDrivers.RapidControl.Vwd.Actions;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    /// <summary>
    /// Adds the detector's scan and diagnostic menu entries to the base device actions and supplies
    /// the detector's control, method and balance actions.
    /// </summary>
    public class VwdDeviceActions : PlugInCommandSink
    {
        public static readonly RoutedUICommand TakeBlankScanCommand = new RoutedUICommand();
        public static readonly RoutedUICommand TakeSampleScanCommand = new RoutedUICommand();
        public static readonly RoutedUICommand AbortScanCommand = new RoutedUICommand();
        public static readonly RoutedUICommand ShowDiagnosticUIIntensityTestCommand = new RoutedUICommand();
        public static readonly RoutedUICommand ShowDiagnosticUIHolmiumTestCommand = new RoutedUICommand();

        /// <summary>
        /// There is one action instance per sink, so repeated GetDeviceActions calls add the same
        /// objects each time.
        /// </summary>
        readonly TakeBlankScanDeviceAction m_takeBlankScanDeviceAction = new TakeBlankScanDeviceAction();
        readonly TakeSampleScanDeviceAction m_takeSampleScanDeviceAction = new TakeSampleScanDeviceAction();
        readonly AbortScanDeviceAction m_abortScanDeviceAction = new AbortScanDeviceAction();
        readonly ShowDiagnosticUIIntensityTestDeviceAction m_showDiagnosticUIIntensityTestDeviceAction = new ShowDiagnosticUIIntensityTestDeviceAction();
        readonly ShowDiagnosticUIHolmiumTestDeviceAction m_showDiagnosticUIHolmiumTestDeviceAction = new ShowDiagnosticUIHolmiumTestDeviceAction();

        protected override List<MenuItemModel> GetDeviceActions()
        {
            // The base entries come first, then the five scan and diagnostic entries in the order
            // added below, which is the order of the returned list.
            var commands = base.GetDeviceActions();
            commands.Add(m_takeBlankScanDeviceAction);
            commands.Add(m_takeSampleScanDeviceAction);
            commands.Add(m_abortScanDeviceAction);
            commands.Add(m_showDiagnosticUIIntensityTestDeviceAction);
            commands.Add(m_showDiagnosticUIHolmiumTestDeviceAction);
            return commands;
        }

        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            return new ShowVwdControlUi();
        }

        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            return new ShowVwdMethodUi();
        }

        protected override BalanceDeviceAction CreateBalanceDeviceAction()
        {
            return new BalanceVwdDeviceAction();
        }
    }

    public class ShowVwdMethodUi : ShowMethodDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ShowVwdMethodUIInternallyItem();
        }
    }

    public class ShowVwdControlUi : ShowControlUIDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            // Unlike the valve's control UI action, this one sets no visibility of its own, so it
            // keeps whatever the base action decides.
            return new ControlUIItem();
        }
    }

    public class BalanceVwdDeviceAction : BalanceDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            // Only the created item is overridden; everything else about balancing comes from
            // BalanceDeviceAction.
            return new BalanceItem();
        }
    }
}
