using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Vwd.Actions;
using System.Windows.Input;
using System.Windows;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    /// <summary>
    /// Device action for abort scan button
    /// </summary>
    public class AbortScanDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Initialize item from command
        /// </summary>
        public override ICommand Command
        {
            // The command comes from the shared VwdDeviceActions set, so this button runs the same
            // handler as the other places that use the abort scan command.
            get
            {
                return VwdDeviceActions.AbortScanCommand;
            }
        }

        /// <summary>
        /// Creates the action
        /// </summary>
        /// <returns></returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new AbortScanItem();
        }

        /// <summary>
        /// Set visibility of this item to collapsed if scanning is not enabled in the application settings.
        /// </summary>
        /// <param name="configBo">Active configuration</param>
        /// <param name="statusBo">Current state</param>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            // The base setup runs first so that the visibility set below is applied last and is
            // the value that stays in effect.
            base.OnInitializeItems(configBo, statusBo);

            // Abort is tied to the scan setting, so when scanning is disabled no abort button is
            // offered either.
            if (ApplicationCustomization.ApplicationCustomization.Settings.VWDScanEnabled)
            {
                this.Visibility = Visibility.Visible;
            }
            else
            {
                // Collapsed takes no layout space, so the other dashboard buttons close up the gap
                // instead of leaving a hole.
                this.Visibility = Visibility.Collapsed;
            }

        }
    }
}
