using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Vwd.Actions;
using System.Windows.Input;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    /// <summary>
    /// Device action for Intensity Test diagnostics
    /// </summary>
    public class ShowDiagnosticUIIntensityTestDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Initialize item from command
        /// </summary>
        public override ICommand Command
        {
            // The command comes from the shared VwdDeviceActions set, so this button opens the
            // intensity test through the same handler used elsewhere.
            get
            {
                return VwdDeviceActions.ShowDiagnosticUIIntensityTestCommand;
            }
        }

        /// <summary>
        /// Creates the action
        /// </summary>
        /// <returns></returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new DiagnosticUIItemIntensityTest();
        }

        /// <summary>
        /// Set special UI presentation properties by ApplicationCustomization.Settings.DiagnosticsEnabled
        /// </summary>
        /// <param name="configBo"></param>
        /// <param name="statusBo"></param>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            // The base setup runs first so that the visibility set below is applied last and is
            // the value that stays in effect.
            base.OnInitializeItems(configBo, statusBo);

            // This depends on DiagnosticsEnabled rather than the scan setting, so it can be shown
            // or hidden independently of the scan buttons.
            if (!ApplicationCustomization.ApplicationCustomization.Settings.DiagnosticsEnabled)
            {
                // Collapsed takes no layout space, so the other dashboard buttons close up the gap
                // instead of leaving a hole.
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }
}
