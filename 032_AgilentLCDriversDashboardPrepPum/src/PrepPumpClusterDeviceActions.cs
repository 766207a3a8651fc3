using System.Collections.Generic;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    /// <summary>
    /// Adds the cluster driver's power and purge switches to the base device actions and supplies
    /// its control screen; the bottle fillings are offered by each bottle.
    /// </summary>
    public class PrepPumpClusterDeviceActions : PlugInCommandSink
    {
        readonly PrepPumpClusterDeviceAction<SwitchPowerOnItem> m_powerOnDeviceAction = new PrepPumpClusterDeviceAction<SwitchPowerOnItem>();
        readonly PrepPumpClusterDeviceAction<SwitchPowerOffItem> m_powerOffDeviceAction = new PrepPumpClusterDeviceAction<SwitchPowerOffItem>();
        readonly PrepPumpClusterDeviceAction<SwitchPurgeOnItem> m_purgeOnDeviceAction = new PrepPumpClusterDeviceAction<SwitchPurgeOnItem>();
        readonly PrepPumpClusterDeviceAction<SwitchPurgeOffItem> m_purgeOffDeviceAction = new PrepPumpClusterDeviceAction<SwitchPurgeOffItem>();

        protected override List<MenuItemModel> GetDeviceActions()
        {
            var actions = base.GetDeviceActions();
            actions.Add(m_powerOnDeviceAction);
            actions.Add(m_powerOffDeviceAction);
            actions.Add(m_purgeOnDeviceAction);
            actions.Add(m_purgeOffDeviceAction);
            return actions;
        }

        protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
        {
            return new ShowPrepPumpClusterControlUi();
        }
    }

    /// <summary>
    /// Runs one action item of the cluster driver; each item type has its own command.
    /// </summary>
    public class PrepPumpClusterDeviceAction<TItem> : DashboardDeviceAction where TItem : ItemBase, new()
    {
        public static readonly RoutedUICommand ItemCommand = new RoutedUICommand();

        public override ICommand Command
        {
            get { return ItemCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new TItem();
        }
    }

    public class ShowPrepPumpClusterControlUi : ShowControlUIDeviceAction
    {
        protected override ItemBase CreateDeviceAction()
        {
            return new ControlUIItem();
        }
    }
}
