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
    /// Device action for take Sample scan button
    /// </summary>
    public class TakeSampleScanDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Initialize item from command
        /// </summary>
        public override ICommand Command
        {
            // The command comes from the shared VwdDeviceActions set, so this button runs the same
            // handler as the other places that use the take sample scan command.
            get
            {
                return VwdDeviceActions.TakeSampleScanCommand;
            }
        }

        /// <summary>
        /// Creates the action
        /// </summary>
        /// <returns></returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new TakeSampleScanItem();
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

            // This uses the same VWDScanEnabled switch as the blank scan and abort buttons, so all
            // three scan buttons show or hide together.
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
